/*
 * Turns an agent type into starting hit-point figures and hands them to a ShipHP. SetUpStats
 * starts from default values and lets a switch over AgentBaseType overwrite some of them. It then
 * passes the result to shipHP.SetHPUp in one call, so each case lists only the values that differ
 * from the defaults. The enum's explicit numbers fix which integer maps to which agent. Nothing is
 * stored here; the caller decides when stats are applied.
 */
using UnityEngine;

public class AgentStatSetUp : MonoBehaviour 
{
	public enum AgentBaseType
	{
		Player					= 0,
		AllyHuman 				= 1,
		HumanWeak				= 2,
		AdvHuman				= 3,
		HumanBomber				= 4,
		AlienDrone1 			= 5,
		AlienDrone2 			= 6,
		AlienCresentFighter 	= 7,
		DroneCarrier			= 8,
		AlienMedium				= 9,
		AlienMercLight			= 10,
		BossOverseer 			= 11,
		AttackDroneWeak			= 12,
		AllyOverseer			= 13,
		AllyOverseer2			= 14,
		ShowHuman				= 15,
		ShowDrone1 				= 16,
		ShowDrone2 				= 17,
		ShowCresent 			= 18,
		Turret					= 19,
		TurretTriple			= 20,
		TurretLarge				= 21,
		DestroyableEngine		= 22,
		DestroyableEngineCapital= 23,
		LargeCommandShip 		= 24,
		ShowAllyAlien			= 25,
		ShowAIDroneMaster		= 26,
		ShowAttackDrone			= 27,
		ShieldDrone				= 28,
		DroneCarrier2			= 29,
		AllyOverseer3			= 30,
		AllyAlien				= 31,
		Gen						= 32,
		MothershipArm			= 33,
		WeakCommandShip 		= 34,
	}

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// shipHP must be non-null, since SetHPUp is called on it for every agent type.
	/// </summary>
	public static void SetUpStats(AgentStatSetUp.AgentBaseType AgentType, ShipHP shipHP)
	{
		// These defaults reach SetHPUp for any value a case leaves alone. Player has no case at
		// all, so it gets 10 health, 0 shield, 0 regen and shielding 1.
		float Health 	= 10;
		float Shield 	= 0;
		// No case assigns Speed, so every call passes 0 for it.
		float Speed 	= 0; //0
		float Regen 	= 0;
		// Stays 1 unless a case sets it; for example, AlienDrone1 keeps 1 while DroneCarrier sets
		// 3.
		float Shielding =1f;

		// Matching is by enum value, so an integer cast to AgentBaseType that names no case
		// silently gets the defaults above.
		switch(AgentType)
		{
			case AgentBaseType.AllyHuman:
				Health = 10f;
				Shield = 0f;
				break;
			case AgentBaseType.HumanWeak:
				Health = 30f;
				Shield = 0f;
				break;
			case AgentBaseType.AdvHuman:
				Health = 200f;
				Shield = 150;
				Shielding = 1.4f;
				Regen  = 0.1f;
				break;
			case AgentBaseType.HumanBomber:
				Health = 120;
				Shield = 0f;
				break;
			case AgentBaseType.AlienDrone1:
				Health = 80f;
				Shield = 40;
				Regen = 0.3f;
				break;
			case AgentBaseType.AlienDrone2:
				Health = 80f;
				Shield = 100;
				Regen = 0.5f;
				break;
			case AgentBaseType.AlienCresentFighter:
				Health = 100f;
				Shield = 200;
				Regen = 1f;
				break;
			case AgentBaseType.DroneCarrier:
				Health = 80f;
				Shield = 300;
				Shielding = 3f;
				Regen = 1f;
			break;
			case AgentBaseType.AlienMedium:
				Health = 1000f;
				Shield = 500;
				Shielding = 1.8f;
				Regen = 3f;
				break;
			case AgentBaseType.AlienMercLight:
				Health = 150f;
				Shield = 250;
				Regen = 1f;
				break;
			case AgentBaseType.BossOverseer:
				Health = 900f;
				Shield = 450;
				Regen = 3f;
				Shielding = 8f;
				break;
			case AgentBaseType.AttackDroneWeak:
				Health = 20f;
				Shield = 20;
				Shielding = 0.5f;
				break;
			case AgentBaseType.AllyOverseer:
				Health = 600f;
				Shield = 400;
				Regen = 6f;
				Shielding = 6.5f;
				break;
			case AgentBaseType.AllyOverseer2:
				Health = 1500f;
				Shield = 1000;
				Shielding = 6f;
				Regen = 15f;
				break;
			case AgentBaseType.AllyOverseer3:
				Health = 1500f;
				Shield = 2000;
				Shielding = 6f;
				Regen = 30f;
				break;
			case AgentBaseType.ShowHuman:
				Health = 4f;
				Shield = 0f;
				break;
			case AgentBaseType.ShowDrone1:
				Health = 4f;
				Shield = 2;
				Regen  = 0.1f;
				break;
			case AgentBaseType.ShowDrone2:
				Health = 4f;
				Shield = 4;
				Regen = 0.1f;
				break;
			case AgentBaseType.ShowCresent:
				Health = 6f;
				Shield = 10;
				Regen = 0.1f;
				break;
			case AgentBaseType.Turret:
				Health = 100f;
				Shield = 0f;
				break;
			case AgentBaseType.TurretTriple:
				Health = 1000f;
				Shield = 0f;
				break;
			case AgentBaseType.TurretLarge:
				Health = 1000f;
				Shield = 0f;
				break;
			case AgentBaseType.DestroyableEngine:
				Health = 100f;
				Shield = 0f;
				break;
			case AgentBaseType.DestroyableEngineCapital:
				Health = 2000f;
				Shield = 0f;
				break;
			case AgentBaseType.LargeCommandShip:
				Health = 9000f;
				Shield = 7000f;
				Shielding = 9f;
				Regen = 50f;
				break;
			case AgentBaseType.ShowAllyAlien:
				Health = 8f;
				Shield = 4f;
				Regen = 0.1f;
				break;
			case AgentBaseType.ShowAIDroneMaster:
				Health = 6f;
				Shield = 6f;
				Regen = 0.3f;
				break;
			case AgentBaseType.ShowAttackDrone:
				Health = 1f;
				Shield = 0f;
				break;
			case AgentBaseType.ShieldDrone:
				Health = 5f;
				Shield = 60;
				Shielding = 1.5f;
				break;
			case AgentBaseType.DroneCarrier2:
				Health 		= 200f;
				Shield 		= 500f;
				Shielding 	= 3f;
				Regen 		= 3f;
				break;
			case AgentBaseType.AllyAlien:
				Health 		= 10f;
				Shield 		= 20f;
				Regen 		= 1f;
				break;
			case AgentBaseType.Gen:
				Health 		= 5000f;
				Shield 		= 12000f;
				Regen 		= 5f;
				break;
			case AgentBaseType.MothershipArm:
				Health 		= 6000f;
				Shield 		= 7000f;
				Regen 		= 5f;
				break;
			case AgentBaseType.WeakCommandShip:
				Health 		= 4500f;
				Shield 		= 4500f;
				Shielding 	= 7.5f;
				Regen		= 10f;
				break;
			

		}
		// Health and Shield are truncated to int here. Every value assigned above is whole, so
		// nothing is lost now, but a fractional value such as 12.7f would become 12. Example:
		// AdvHuman leads to SetHPUp(200, 0, 150, 0.1f, 1.4f).
		shipHP.SetHPUp((int)Health, Speed, (int)Shield, Regen, Shielding);
	}
}
