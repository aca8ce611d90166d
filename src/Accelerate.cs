using UnityEngine;

public class Accelerate : MonoBehaviour {

	private float VelIncrement = 3f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Both branches add velocity.x times 3 times deltaTime, so x speed grows about 3 percent
		// per frame at 0.01 s regardless of sign. At x = 0 nothing changes.
		if(GetComponent<Rigidbody>().velocity.x > 0)
		{
			GetComponent<Rigidbody>().velocity += new Vector3(GetComponent<Rigidbody>().velocity.x * VelIncrement * Time.deltaTime, 0, 0);
		}
		else
		{
			GetComponent<Rigidbody>().velocity += new Vector3(GetComponent<Rigidbody>().velocity.x * VelIncrement * Time.deltaTime, 0, 0);
		}
	}
}
