/*
 * Makes its object drift upward and swell, then removes it after 1.5 seconds: Start schedules the
 * destruction once, and Update moves and scales the object every frame.
 */
using UnityEngine;

public class PickUpFloat : MonoBehaviour {
    private float Alpha;
    private float FloatSpeed = 5f;
    private float ScaleGrowth = 1.5f;


	void Start () {
        Destroy(gameObject, 1.5f);
	}
	
	void Update () {
        // Scaled by deltaTime, so it climbs about 7.5 units over its life whatever the frame rate.
        // z is pinned to 1.
        gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + FloatSpeed * Time.deltaTime, 1f);
        // Grows by about 2.25 in total. Only x is read and then copied to all axes, so any
        // starting scale becomes uniform.
        float Scale = gameObject.transform.localScale.x + ScaleGrowth * Time.deltaTime;
        gameObject.transform.localScale = new Vector3(Scale, Scale, Scale);
	}
}
