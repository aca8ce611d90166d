using UnityEngine;

public class MenuClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Every frame keeps the volume at the halved effects level that PlayEffect plays at, so an
        // options change is followed.
        GetComponent<AudioSource>().volume = Globals.EffectsVol/2;
		
	}
    public void PlayEffect()
    {
        GetComponent<AudioSource>().volume = Globals.EffectsVol/2;
        GetComponent<AudioSource>().Play();
    }
}
