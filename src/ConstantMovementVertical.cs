/*
 * Vertical counterpart of ship entry. While inactive, the ship drifts along y, downward unless Up
 * is set. "WallT" and "WallB" triggers activate firing and AI. A non-multipass ship heading toward
 * that wall is destroyed and Globals.ActiveHostileAgents is decremented, while a multipass ship
 * has its direction flipped.
 */
using UnityEngine;

public class ConstantMovementVertical : MonoBehaviour {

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
		
	}
	
	public SpeedType MovementType;
	public float EMPActivationDelay;
	public bool Active, Docked, Undock, Multipass;
	private float MoveSpeed = 15;
	private float DirectionChangeDelay = 3;
	private float MoveSpeedMod = 1;
	private float InActiveSpeed = 20;
	
	public bool Up;
	public bool Hostile = true;

	public bool isCombatUnit = true;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// All movement sits inside this check, so an Active ship does not move here.
	/// </summary>
	void Update () 
	{
		if(!Active)
		{
			switch(MovementType)
			{
			case SpeedType.Standard:
				MoveSpeed = 20f * MoveSpeedMod;
				break;
			case SpeedType.Fast:
				MoveSpeed = 40f * MoveSpeedMod;
				break;
			case SpeedType.Hyper:
				MoveSpeed = 60f * MoveSpeedMod;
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
				MoveSpeed = 30;
				break;
			case SpeedType.Ally:
				MoveSpeed = -7.5f * MoveSpeedMod;
				break;
			case SpeedType.ArriveOnly:
				MoveSpeed = 0;
				break;
			}
			
			// Reset every frame because the lines below scale it by deltaTime in place; without
			// the reset it would shrink frame after frame toward zero.
			InActiveSpeed = 20;
			
			MoveSpeed *= Time.deltaTime;
			InActiveSpeed *= Time.deltaTime;
			
			// Both values are subtracted from y below, so negating them makes an Up ship rise.
			// With deltaTime 0.02, InActiveSpeed becomes -0.4 and y grows by 0.4.
			if(Up)
			{
				MoveSpeed = -MoveSpeed;
				InActiveSpeed = -InActiveSpeed;
			}
			
			if(!Active)
			{
				if(!Docked)
					transform.position -= new Vector3(0,InActiveSpeed,0);
			}
			else if(!Globals.Pause)
			{
				if(MovementType != SpeedType.Plumet)
					transform.position -= new Vector3(0,MoveSpeed,0);
				else
				{
					transform.position -= new Vector3(0,MoveSpeed * MoveSpeedMod,-(MoveSpeed* 2.5f));
					transform.Rotate(new Vector3(0,0,30 * Time.deltaTime));
				}
			}
		}
	}
	
	void OnTriggerEnter(Collider coll)
	{
		if(coll.tag == "WallT")
		{
			// At the top wall, only a ship with Up set is destroyed or turned around; in every
			// case it is then activated.
			if(Up)
			{
				if(!Multipass)
				{
					Globals.ActiveHostileAgents--;
					Destroy(gameObject);
				}
				else
				{
					ChangeDirection();
				}
			}
			Active = true;
			GetComponent<FirePointControl>().Fire = true;
			GetComponent<AIControl>().Active = true;
			if(EMPActivationDelay != 0)
			{
				GetComponent<AIEMP>().EMPDelayedActivation(EMPActivationDelay);
			}
			if(Undock)
			{
				GetComponent<Undock>().UnDock();
			}
			if(MovementType == SpeedType.BossOverseer)
			{
				// Called without a null check, so a BossOverseer needs an OverSeerSpawnControler.
				GetComponent<OverSeerSpawnControler>().Activate();
			}
			
		}

		if(coll.tag == "WallB")
		{
			if(!Up)
			{
				if(!Multipass)
				{
					Globals.ActiveHostileAgents--;
					Destroy(gameObject);
				}
				else
				{
					ChangeDirection();
				}
			}
			Active = true;
			GetComponent<FirePointControl>().Fire = true;
			GetComponent<AIControl>().Active = true;
		}
	}
	
	private void ChangeDirection()
	{
		GetComponent<AIControl>().SwitchDirection();
		if(Up)
			Up = false;
		else
			Up = true;
		
		// Negates MoveSpeedMod, 1 to -1 and back, which also flips the sign of the per-type speeds
		// computed in Update.
		MoveSpeedMod = 1 * MoveSpeedMod * -1;
	}
}
