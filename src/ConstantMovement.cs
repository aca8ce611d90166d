/*
 * Drives a ship's horizontal entry and its reactions to walls. Until Active is set, the ship
 * drifts toward minus x on each unpaused frame unless it is Docked. Touching a "WallR" trigger
 * activates the ship and turns on firing, AI, and optional EMP, undocking, spawning or spin. A
 * hostile ship touching "WallL" is cleaned up or, with Multipass, turned around. Plumet ships also
 * fall and rotate every frame whatever their state. The components fetched with GetComponent must
 * be present.
 */
using UnityEngine;

public class ConstantMovement : MonoBehaviour {

	public enum SpeedType
	{
		Standard 	= 0,
		Fast		= 1,
		Hyper		= 2,
		Slow		= 3,
		BossOverseer= 4,
		Plumet		= 5,
		Ally		= 6,
		ArriveOnly	= 7,
		CapitalArriveOnly = 8,
	}

	public SpeedType MovementType;
	public float EMPActivationDelay;
	public bool Active, Docked, Undock, Multipass, RightWallCleanUp;
	private float MoveSpeed = 15;
	private float DirectionChangeDelay = 0.5f;
	private float MoveSpeedMod = 1;
	private float InActiveSpeed = 20;

	public bool Hostile = true;
	public bool Left = true;
	public bool isCombatUnit = true;

	
	// Use this for initialization
	void Start () {
		
	}

	void Update () 
	{
		// Once Active is true this whole block is skipped, so the drift stops.
		if(!Globals.Pause && !Active)
		{
			if(isCombatUnit)
			{
				Left = GetComponent<AIControl>().FacingLeft;
			}
			if(Left)
			{
				MoveSpeed = 1;
			}
			else
			{
				MoveSpeed =-1;
			}

			switch(MovementType)
			{
				case SpeedType.Standard:
					MoveSpeed = 30f * MoveSpeedMod;
					break;
				case SpeedType.Fast:
					MoveSpeed = 50f * MoveSpeedMod;
					break;
				case SpeedType.Hyper:
					MoveSpeed = 70f * MoveSpeedMod;
					break;
				case SpeedType.Slow:
					MoveSpeed = 10f * MoveSpeedMod;
					break;
				case SpeedType.BossOverseer:
					if(transform.position.x > 250)
						MoveSpeed = 5f * MoveSpeedMod;
					else
						MoveSpeed = 0;
					break;
				case SpeedType.Plumet:
					MoveSpeed = 20;
					break;
				case SpeedType.Ally:
					MoveSpeed = -7.5f * MoveSpeedMod;
					break;
				case SpeedType.ArriveOnly:
					MoveSpeed = 0f;
					break;
				case SpeedType.CapitalArriveOnly:
					MoveSpeed = 0;
					break;
			}
		
			// Already true under the outer check, so an inactive, undocked ship moves 20 units per
			// second toward minus x; for example, 0.4 units in a 0.02 s frame.
			if(!Active)
			{
				if(!Docked)
					transform.position -= new Vector3(InActiveSpeed * Time.deltaTime,0,0);
			}
			else if(MovementType != SpeedType.Plumet)
				transform.position -= new Vector3(MoveSpeed * Time.deltaTime,0,0);
			
		}
		
		// Runs outside the pause and Active checks. It moves the ship toward minus x and plus z at
		// 20 units per second and spins it 20 degrees per second about z. An inactive, undocked
		// Plumet ship also gets the drift above, for 40 units per second in x.
		if(MovementType == SpeedType.Plumet)
		{
			MoveSpeed = 20;
			transform.position -= new Vector3(MoveSpeed * Time.deltaTime,0,-(MoveSpeed* Time.deltaTime));
			transform.Rotate(0,0,(MoveSpeed * Time.deltaTime) );
		}
	}
	
	void OnTriggerEnter(Collider coll)
	{
		if(coll.tag == "WallR")
		{
			if(RightWallCleanUp)
			{
				// Destroy takes effect at the end of the frame, so the activation steps below
				// still run on this object.
				Destroy(gameObject);
			}
			Active = true;
			GetComponent<FirePointControl>().Fire = true;
			if(MovementType != SpeedType.CapitalArriveOnly)
				GetComponent<AIControl>().Active = true;
			if(EMPActivationDelay != 0)
			{
				GetComponent<AIEMP>().EMPDelayedActivation(EMPActivationDelay);
			}
			if(Undock)
			{
				GetComponent<Undock>().UnDock();
			}
			if(MovementType == SpeedType.BossOverseer  && GetComponent<OverSeerSpawnControler>() != null)
			{
				GetComponent<OverSeerSpawnControler>().Activate();
			}
			
			if(MovementType == SpeedType.Ally && Left)
			{
				Left = false;
			}
			
			// MoveSpeedMod is negative only after a ChangeDirection, so a multipass ship turned at
			// the left wall turns again here and the sign is restored.
			if(Multipass && MoveSpeedMod < 0)
			{
				ChangeDirection();
			}

			if(MovementType == SpeedType.ArriveOnly || MovementType == SpeedType.CapitalArriveOnly)
			{
				Active = true;

				if(MovementType == SpeedType.CapitalArriveOnly)
				{
					GetComponent<Spin>().On = true;
				}
			}
		}
	
		if(coll.tag == "WallL" && Hostile)
		{
			
			if(!Multipass)
			{
				
				// Arrive-only ships are never cleaned up by the left wall.
				if(MovementType != SpeedType.ArriveOnly && MovementType != SpeedType.CapitalArriveOnly)
				{
					GetComponent<ShipHP>().CleanUp();
				}	
			}
			else if(MoveSpeedMod > 0)
				ChangeDirection();
		}
		
	}
	
	private void ChangeDirection()
	{
		GetComponent<AIControl>().SwitchDirection();
		if(Left)
			Left = false;
		else
			Left = true;

		// Negates the modifier on each call, 1 to -1 and back to 1, which pairs with the sign
		// checks at each wall.
		MoveSpeedMod = 1 * MoveSpeedMod * -1;
	}
}
