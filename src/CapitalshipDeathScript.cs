using UnityEngine;

public class CapitalshipDeathScript : MonoBehaviour {

	public Rigidbody[] Turrets;

	// Update is called once per frame
	void Update () 
	{
		// Destroyed turrets compare equal to null in Unity, so Sum counts only live ones.
		int Sum = 0;
		foreach(Rigidbody p in Turrets)
		{
			if(p != null)
				Sum++;
		}
		// An empty Turrets array also gives 0, so health is set to 0 on the first frame.
		if(Sum == 0)
		{
			gameObject.GetComponent<ShipHP>().Health = 0;
		}
	}
}
