using UnityEngine;

public class NavControler : MonoBehaviour {
    public Vector3 TargetPos;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // A zero TargetPos means no target, so the origin itself can never be steered to.
	    if (TargetPos != Vector3.zero) 
        {
            transform.LookAt(TargetPos);
            // Requires a parent holding PlayerControl; speed is read from it every frame.
            transform.Translate(Vector3.forward * transform.parent.GetComponent<PlayerControl>().MoveSpeedTotal * Time.deltaTime);
            // The parent is moved to this object's new position so the player follows the
            // navigator, which then sits back on the parent's origin.
            transform.parent.transform.position = transform.position;
            transform.localPosition = Vector3.zero;
        }

        }
}
