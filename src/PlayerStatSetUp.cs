using UnityEngine;

/// <summary>
/// Stats are static so the game and the character screen share one copy. SetUp must run before
/// PlayerControl reads Speed.
/// </summary>
public class PlayerStatSetUp : MonoBehaviour {

	public static float HP=10;
	public static float HPRegen;
	public static float Shield;
	public static float Armour;
	public static float ShieldRegen;
	public static float ShieldSize=1;
	public static float Speed=1;
	
	/// <summary>
	/// With Show true, only the static stats are computed and the Player object is not touched.
	/// </summary>
	public static void SetUp(GameObject Player,bool Show){
		//are we in gameor character creator?
		HPRegen=0;
		switch (Globals.PlayerShipType){
		case Globals.ShipType.PlayerHuman: 	HP=20; Shield=0; ShieldRegen=0.1f; ShieldSize=1; Armour=0; Speed=12; break;
		case Globals.ShipType.PlayerAdvHuman: 	HP=20; Shield=0; ShieldRegen=0.5f; ShieldSize=1.2f; Armour=0.2f; Speed=10; break;
		case Globals.ShipType.PlayerMerc: 	HP=30; Shield=0; ShieldRegen=0.6f; ShieldSize=1; Armour=0.2f; Speed=14; break;
		case Globals.ShipType.PlayerAllyAlien: 	HP=40; Shield=0; ShieldRegen=0.8f; ShieldSize=1.2f; Armour=0.2f; Speed=13; break;
		case Globals.ShipType.PlayerHumanAdvLight: 	HP=40; Shield=0; ShieldRegen=1; ShieldSize=0.8f; Armour=0; Speed=15; break;
		// Any unlisted type gets these stats so every field is always assigned.
		default: HP=40; Shield=0; ShieldRegen=0.1f; ShieldSize=1; Armour=0; Speed=15; break;//stop null errors
		}
		//add equipped HP bonus
		HP+=InvenControl.EquippedItems[6,2];//Hull from Coolit (Battle)
		// Hull weight lowers speed, so heavy gear can outweigh thruster speed. For example, 12 - 3
		// + 1 gives 10.
		Speed-=InvenControl.EquippedItems[6,3];//Weight from Coolit (Battle)
		HPRegen+=InvenControl.EquippedItems[6,4];//Repair drones
		//add equipped shield bonuses
		Shield+=InvenControl.EquippedItems[7,2]; //ShieldStrength from generator
		ShieldSize+=InvenControl.EquippedItems[7,3];//ShieldSize from generator
		ShieldRegen+=InvenControl.EquippedItems[7,4];//ShieldRegen from generator
		Shield+=InvenControl.EquippedItems[8,3];//ShieldStrength from Thrusters (Power)
		Speed+=InvenControl.EquippedItems[8,4];//Speed from Thrustersr
		// Column 1 of the thruster slot selects the effect and column 2 holds its value. Codes 1
		// and 2 are passive boosts here, and codes 3 to 8 are abilities below, where column 2
		// becomes the refire cooldown.
		switch ((int) InvenControl.EquippedItems[8,1]){//what type of iex do we have if any in the thrusters (no case 2 shield boost done
		case 1:ShieldRegen+=InvenControl.EquippedItems[8,2];break;//regen iex (Power)
		case 2: ShieldSize+=InvenControl.EquippedItems[8,2];break;//shield size iex (Life Drain)
		}
		if (!Show) {
			if (Player!=null){
				SetUpPlayerInstance(Player.GetComponent<ShipHP>());
				//abilities
				switch ((int) InvenControl.EquippedItems[8,1]){//what type of iex do we have if any in the thrusters (no case 2 shield boost done
				case 3:Player.GetComponent<PlayerAbilityHandler>().SetAbility(PlayerAbilityHandler.AbilityType.EMP,InvenControl.EquippedItems[8,2]);break;//EMP Iex
				case 4:Player.GetComponent<PlayerAbilityHandler>().SetAbility(PlayerAbilityHandler.AbilityType.ShieldBoost,InvenControl.EquippedItems[8,2]);break;//Shield Boost Iex
				case 5:Player.GetComponent<PlayerAbilityHandler>().SetAbility(PlayerAbilityHandler.AbilityType.DefenceDrones,InvenControl.EquippedItems[8,2]);break;//Drones Iex
				case 6:Player.GetComponent<PlayerAbilityHandler>().SetAbility(PlayerAbilityHandler.AbilityType.AssualtDrones,InvenControl.EquippedItems[8,2]);break;//Drones Iex
				case 7:Player.GetComponent<PlayerAbilityHandler>().SetAbility(PlayerAbilityHandler.AbilityType.ShieldDrones,InvenControl.EquippedItems[8,2]);break;//Drones Iex
				case 8:Player.GetComponent<PlayerAbilityHandler>().SetAbility(PlayerAbilityHandler.AbilityType.IncinerationField,InvenControl.EquippedItems[8,2]);break;//IF Iex
				}
				
			}
		}
	}
	
	/// <summary>
	/// HP and Shield are truncated to int here, while regen and size stay fractional.
	/// </summary>
	public static void SetUpPlayerInstance(ShipHP Player){//change player (or nav instance) hp and shields
		Player.SetHPUp((int)HP,HPRegen,(int)Shield,ShieldRegen,ShieldSize);
	}
}
