using UnityEngine;

public class MenuClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Every frame resets the volume to full effects level, so the halved level from PlayEffect
        // only holds until the next Update.
        GetComponent<AudioSource>().volume = Globals.EffectsVol;
		
	}
    public void PlayEffect()
    {
        GetComponent<AudioSource>().volume = Globals.EffectsVol/2;
        GetComponent<AudioSource>().Play();
    }
}
