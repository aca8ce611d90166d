/*
 * Keeps a static array of six bonus slots shared across all instances; Something walks each slot
 * and switches on its BonusTypes value.
 */
using UnityEngine;

public class Bonuses : MonoBehaviour 
{
	private static int MaxBonuses = 6;

	/// <summary>
	/// Sized from MaxBonuses when the type initialises; every slot starts as ShieldSize, the enum's
	/// zero value, until assigned.
	/// </summary>
	private static BonusTypes[] Bonus = new BonusTypes[MaxBonuses];

	private enum BonusTypes
	{
		ShieldSize,
		ShieldCapcity,
		Speed,
		HullRegen,
		AttackSpeed,
		ActiveEMP,
		ActivePhase,
		ActiveOverDrive,
	}
	
	public static void Something()
	{
		for( int i = 0; i < MaxBonuses ; i ++)
		{
			switch (Bonus[i])
			{
			case BonusTypes.ShieldSize:
				break;
			case BonusTypes.ShieldCapcity:
				break;
			case BonusTypes.Speed:
				break;
			case BonusTypes.HullRegen:
				break;
			case BonusTypes.AttackSpeed:
				break;
			case BonusTypes.ActiveEMP:
				break;
			case BonusTypes.ActivePhase:
				break;
			default:
				break;
			}
		}
	}
}
