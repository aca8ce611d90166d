/*
 * Turns an object continuously at a rate chosen by its RotationType. Start copies the matching
 * constant into RotSpeed. While On is set, Update turns the transform by RotSpeed degrees per
 * second: about z for AlienLight, CapitalShipShield and ExplosiveProj, and about y for every other
 * type. PositiveRot picks the sign.
 */
using UnityEngine;

public class Spin : MonoBehaviour
{


	
	public enum RotationType{SkyTorus, SpaceTorus, Shield, AlienLight, CapitalShip, CapitalShipShield, ExplosiveProj, MothershipBG}
	public RotationType Type;
	public bool PositiveRot=false;
	/// <summary>
	/// Degrees per second; for example, Shield at 40 completes a full turn in 9 seconds.
	/// </summary>
	const float SkyTorusRotSpeed = 5f, SpaceTorusRotSpeed = 0.5f, ShieldRotSpeed = 40f, MotherShipBGRotSpeed = 8f;
	const float AlienLightRotSpeed = 60f, CapShipRotSpeed = 3f, CapShipShieldRotSpeed = 30f, ExplosiveProjRotSpeed=90f;



	/// <summary>
	/// Start replaces this for every RotationType, since each type has a case.
	/// </summary>
	float RotSpeed=3f;
	/// <summary>
	/// AIControl sets this true when an Arrive craft with Spins reaches ArriveDist.
	/// </summary>
	public bool On = true;

	/// <summary>
	/// Public, so calling it again after changing Type applies the new speed.
	/// </summary>
	public void Start()
	{
		switch(Type)
		{
			case RotationType.SkyTorus:
			RotSpeed = SkyTorusRotSpeed;
			break;
			case RotationType.SpaceTorus:
			RotSpeed = SpaceTorusRotSpeed;
			break;
			case RotationType.Shield:
			RotSpeed = ShieldRotSpeed;
			break;
			case RotationType.AlienLight:
			RotSpeed = AlienLightRotSpeed;
			break;
			case RotationType.CapitalShip:
			RotSpeed = CapShipRotSpeed;
			break;
			case RotationType.CapitalShipShield:
			RotSpeed = CapShipShieldRotSpeed;
			break;
			case RotationType.ExplosiveProj:
			RotSpeed = ExplosiveProjRotSpeed;
			break;
			case RotationType.MothershipBG:
			RotSpeed = MotherShipBGRotSpeed;
			break;
			
		}
	}
	
	// Update is called once per frame
	void Update () {

		
		
		if(On)
		{
			switch(Type)
			{

				case RotationType.AlienLight:
				if(PositiveRot)
				{ gameObject.transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
				else
				{ gameObject.transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }
				break;

				case RotationType.CapitalShipShield:
				if(PositiveRot)
				{ gameObject.transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
				else
				{ gameObject.transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }
				break;

				case RotationType.ExplosiveProj:
				if(PositiveRot)
				{ gameObject.transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
				else
				{ gameObject.transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }     
				break;

			// Rotate uses the object's local axes by default, so y here is its own up axis.
			default:
				if(PositiveRot)
				{ gameObject.transform.Rotate(new Vector3(0,(RotSpeed*Time.deltaTime),0)); }
				else
				{ gameObject.transform.Rotate(new Vector3(0,-(RotSpeed*Time.deltaTime),0)); }
				break;

			}
		}
		

		
		
	}
}
