/*
 * Fires EMPs from an AI ship. Once Active, each time the refire time passes it spawns an
 * EMPEffector body marked AI-owned, along with particle and light effects; EMPDelayedActivation
 * arms it after a delay, and a dying ShipHP disarms it.
 */
using UnityEngine;

public class AIEMP : MonoBehaviour
{	
	public ParticleSystem EMP1, EMP2;
	public Light EMPLight;
	
	public float RefireRate=15f; 
	float FiringTimer;
	public bool CanFire;
	
	public float EMPDuration=1f, EMPLifeSpan=0.25f;
	
	public Rigidbody EMP;
	public bool Active;
	
	void Update()
	{
		// FiringTimer starts at 0, so the first active frame fires at once.
		if(FiringTimer < Time.time)
		{ CanFire=true; }
		
		if(GetComponent<ShipHP>().Dying)
		{ Active = false; }
		
		
		if(Active)
		{
			if(CanFire)
			{ Fire(); }
		}	
	}
	
	/// <summary>
	/// Invoke finds EMPOn by name, so renaming that method stops activation without any error.
	/// </summary>
	public void EMPDelayedActivation(float Delay)
	{ Invoke("EMPOn", Delay); }
	
	void EMPOn()
	{ Active=true; }
	
	void Fire()
	{
		Rigidbody EMPInstance = Instantiate (EMP, transform.position, new Quaternion()) as Rigidbody;
		EMPInstance.GetComponent<EMPEffector>().AIOwner = true;
		EMPInstance.GetComponent<EMPEffector>().Duration = EMPDuration; 
		EMPInstance.GetComponent<EMPEffector>().LifeSpan = EMPLifeSpan;
		Instantiate (EMP1, transform.position, new Quaternion());
		Instantiate (EMP2, transform.position, new Quaternion());
		Light LightInstance = Instantiate (EMPLight, transform.position, transform.rotation) as Light;
		LightInstance.transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.z+30);
		// Example: firing at 10 s with RefireRate 15 allows the next shot after 25 s.
		FiringTimer = Time.time + RefireRate;
		
		CanFire = false;
	}
}
