/*
 * Looks up fixed per-weapon numbers: GetStat takes a WeaponType and a stat ID and returns a float
 * from a hard-coded table, keeping no state between calls. Each weapon type has its own inner
 * switch over IDs 1 to 4, and the first of these labels them damage, delay, speed and energy. Any
 * lookup that misses a case drops out of both switches to a shared return of 0f.
 */
using UnityEngine;

public class AIWeaponStatsSetUp : MonoBehaviour
{
	/// <summary>
	/// Members carry explicit numbers, so an integer stored or cast to WeaponType maps to the same
	/// weapon only while these values stay as they are; renumbering changes what existing integers
	/// mean.
	/// </summary>
	public enum WeaponType
	{
		BasicBullet 			= 0,
		LargeBullet 			= 1,
		AllyBullet 				= 2,
		AdvHumanBullet			= 3,
		AdvHumanRocket			= 4,
		EnergyBallSmall 		= 5,
		EnergyBallSmallPlus		= 6,
		EnergyBallMedium		= 7,
		EnergyBallLarge			= 8,
		DroneEnergyBall			= 9,
		EnergyBallLargeCommand	= 10,
		EnergyBallMultiCommand	= 11,
		EnergyBallLargeCapital	= 12,
		EnergyBallMultiCapital	= 13,
		PlasmaGattling			= 14,
		PlasmaCannon			= 15,
		AllyAlienMerc			= 16,
	}

	/// <summary>
	/// Every WeaponType member has a case, listed in an order that need not match the enum's. Only
	/// a StatID outside 1 to 4, or an integer cast to WeaponType that matches no member, reaches
	/// the final return. For example, GetStat(WeaponType.EnergyBallLarge, 2) returns 3f.
	/// GetStat(WeaponType.EnergyBallLarge, 5) hits the inner default, breaks out of the outer
	/// switch and returns 0f.
	/// </summary>
	public static float GetStat(WeaponType Type, int StatID)
	{
		switch (Type)
		{
			case WeaponType.BasicBullet:
				switch(StatID)
				{
					case 1: return 1f; 										//Damage
					case 2: return 0.8f;									//Delay
					case 3: return 250f;									//Speed
					// ID 4 is 25f for every weapon except PlasmaGattling, which returns 50f.
					case 4: return 25f;										//Energy
					default: break;
				}
				break;
			case WeaponType.LargeBullet:			
				switch(StatID)
				{
					case 1: return 3f;
					case 2: return 1.5f;
					case 3: return 200f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.AllyBullet:
				switch(StatID)
				{
					case 1: return 1f;
					case 2: return 1f;
					case 3: return 250f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.AdvHumanBullet:
				switch(StatID)
				{
					case 1: return 1f;
					case 2: return 0.5f;
					case 3: return 250f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.AdvHumanRocket:
				switch(StatID)
				{
					case 1: return 3f;
					case 2: return 0.8f;
					case 3: return 10f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallSmall:
				switch(StatID)
				{
					case 1: return 3f;
					case 2: return 0.9f;
					case 3: return 200f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallSmallPlus:
				switch(StatID)
				{
					case 1: return 5f;
					case 2: return 0.9f;
					case 3: return 200f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallMedium:
				switch(StatID)
				{
					case 1: return 10f;
					case 2: return 1.5f;
					case 3: return 200f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallLarge:
				switch(StatID)
				{
					case 1: return 15f;
					case 2: return 3f;
					case 3: return 80f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.DroneEnergyBall:
				switch(StatID)
				{
					case 1: return 3f;
					case 2: return 1.2f;
					case 3: return 200f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallMultiCommand:
				switch(StatID)
				{
					case 1: return 5f;
					case 2: return 1.2f;
					case 3: return 150f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallLargeCommand:
				switch(StatID)
				{	
					case 1: return 10f;
					case 2: return 2f;
					case 3: return 100f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallMultiCapital:
				switch(StatID)
				{	
					case 1: return 5f;
					case 2: return 1.2f;
					case 3: return 150f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.EnergyBallLargeCapital:
				switch(StatID)
				{	
					case 1: return 20f;
					case 2: return 2f;
					case 3: return 100f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.PlasmaGattling:
				switch(StatID)
				{	
					case 1: return 1f;
					// Far below every other weapon's ID 2 value; the next lowest is 0.5f for
					// AdvHumanBullet.
					case 2: return 0.05f;
					case 3: return 125f;
					case 4: return 50f;
					default: break;
				}
				break;
			case WeaponType.PlasmaCannon:
				switch(StatID)
				{	
					case 1: return 10f;
					case 2: return 1.2f;
					case 3: return 150f;
					case 4: return 25f;
					default: break;
				}
				break;
			case WeaponType.AllyAlienMerc:
				switch(StatID)
				{	
					case 1: return 3f;
					case 2: return 0.9f;
					case 3: return 200f;
					case 4: return 25f;
					default: break;
				}
				break;
		}
		// Shared fallback for unknown IDs and unmatched types, so a caller cannot tell a missing
		// entry from a real zero.
		return 0f;
	}
}
