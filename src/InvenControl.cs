/*
 * Keeps the player's inventory, the shop stock and nine equipped slots as static tables whose rows
 * hold eight floats each, and generates, moves, sorts, saves and describes those rows. Start
 * copies the inspector textures into static fields so the static icon lookup can return them.
 * GenerateItem picks a category and a strength, the per-category generators work out stats in
 * shared static scratch fields, and NewGun, NewHull, NewShield or NewGenerator append the row at
 * the shop or inventory count. Buying, selling and equipping move rows between tables through
 * AddItem and RemoveItem, and RemoveItem re-sorts so filled rows stay packed below the count.
 */
using UnityEngine;

public class InvenControl : MonoBehaviour 
{
	//Weapons
		public Texture r1Gun;
		public Texture r2Gun;
		public Texture r3Gun;
		public Texture r4Gun;
		public Texture r5Gun;

		/// <summary>
		/// GetItemIcon maps the weapon groups to subtypes as follows: Rocket 101, Missle 102,
		/// AutoCannon 3, HE 4, EnergyBall 2, PlasmaGattling 5 and Plasma 6.
		/// </summary>
		public Texture r1Rocket;
		public Texture r2Rocket;
		public Texture r3Rocket;
		public Texture r4Rocket;
		public Texture r5Rocket;

		public Texture r1Missle;
		public Texture r2Missle;
		public Texture r3Missle;
		public Texture r4Missle;
		public Texture r5Missle;

		public Texture r1AutoCannon;
		public Texture r2AutoCannon;
		public Texture r3AutoCannon;
		public Texture r4AutoCannon;
		public Texture r5AutoCannon;


		public Texture r1HE;
		public Texture r2HE;
		public Texture r3HE;
		public Texture r4HE;
		public Texture r5HE;

		public Texture r1EnergyBall;
		public Texture r2EnergyBall;
		public Texture r3EnergyBall;
		public Texture r4EnergyBall;
		public Texture r5EnergyBall;

		public Texture r1PlasmaGattling;
		public Texture r2PlasmaGattling;
		public Texture r3PlasmaGattling;
		public Texture r4PlasmaGattling;
		public Texture r5PlasmaGattling;
		
		public Texture r1Plasma;
		public Texture r2Plasma;
		public Texture r3Plasma;
		public Texture r4Plasma;
		public Texture r5Plasma;
	
	//Hulls
		public Texture r1h;
		public Texture r2h;
		public Texture r3h;
		public Texture r4h;
		public Texture r5h;

		public Texture r1hl;
		public Texture r2hl;
		public Texture r3hl;
		public Texture r4hl;
		public Texture r5hl;

		public Texture r1hh;
		public Texture r2hh;
		public Texture r3hh;
		public Texture r4hh;
		public Texture r5hh;
	//Shields
		public Texture r1s;
		public Texture r2s;
		public Texture r3s;
		public Texture r4s;
		public Texture r5s;
		
		public Texture r1sl;
		public Texture r2sl;
		public Texture r3sl;
		public Texture r4sl;
		public Texture r5sl;
		
		public Texture r1sh;
		public Texture r2sh;
		public Texture r3sh;
		public Texture r4sh;
		public Texture r5sh;
	//Generators
		public Texture r1g;
		public Texture r2g;
		public Texture r3g;
		public Texture r4g;
		public Texture r5g;
		
		public Texture r1gl;
		public Texture r2gl;
		public Texture r3gl;
		public Texture r4gl;
		public Texture r5gl;

		public Texture r1gh;
		public Texture r2gh;
		public Texture r3gh;
		public Texture r4gh;
		public Texture r5gh;

		public Texture missing;

		/// <summary>
		/// Static copies filled by Start. Until a Start has run they are null, so GetItemIcon
		/// returns null for every item.
		/// </summary>
		private static Texture R1Gun;
		private static Texture R2Gun;
		private static Texture R3Gun;
		private static Texture R4Gun;
		private static Texture R5Gun;

		private static Texture R1Rocket;
		private static Texture R2Rocket;
		private static Texture R3Rocket;
		private static Texture R4Rocket;
		private static Texture R5Rocket;

		private static Texture R1Missle;
		private static Texture R2Missle;
		private static Texture R3Missle;
		private static Texture R4Missle;
		private static Texture R5Missle;

		private static Texture R1Energy;
		private static Texture R2Energy;
		private static Texture R3Energy;
		private static Texture R4Energy;
		private static Texture R5Energy;

		private static Texture R1AutoCannon;
		private static Texture R2AutoCannon;
		private static Texture R3AutoCannon;
		private static Texture R4AutoCannon;
		private static Texture R5AutoCannon;
		
		
		private static Texture R1HE;
		private static Texture R2HE;
		private static Texture R3HE;
		private static Texture R4HE;
		private static Texture R5HE;

		private static Texture R1PlasmaGattling;
		private static Texture R2PlasmaGattling;
		private static Texture R3PlasmaGattling;
		private static Texture R4PlasmaGattling;
		private static Texture R5PlasmaGattling;

		private static Texture R1Plasma;
		private static Texture R2Plasma;
		private static Texture R3Plasma;
		private static Texture R4Plasma;
		private static Texture R5Plasma;
		
		private static Texture R1Hull;
		private static Texture R2Hull;
		private static Texture R3Hull;
		private static Texture R4Hull;
		private static Texture R5Hull;

		private static Texture R1HullL;
		private static Texture R2HullL;
		private static Texture R3HullL;
		private static Texture R4HullL;
		private static Texture R5HullL;

		private static Texture R1HullH;
		private static Texture R2HullH;
		private static Texture R3HullH;
		private static Texture R4HullH;
		private static Texture R5HullH;

		private static Texture R1Shield;
		private static Texture R2Shield;
		private static Texture R3Shield;
		private static Texture R4Shield;
		private static Texture R5Shield;
		
		private static Texture R1ShieldL;
		private static Texture R2ShieldL;
		private static Texture R3ShieldL;
		private static Texture R4ShieldL;
		private static Texture R5ShieldL;
		
		private static Texture R1ShieldH;
		private static Texture R2ShieldH;
		private static Texture R3ShieldH;
		private static Texture R4ShieldH;
		private static Texture R5ShieldH;

		private static Texture R1Generator;
		private static Texture R2Generator;
		private static Texture R3Generator;
		private static Texture R4Generator;
		private static Texture R5Generator;
		
		private static Texture R1GeneratorL;
		private static Texture R2GeneratorL;
		private static Texture R3GeneratorL;
		private static Texture R4GeneratorL;
		private static Texture R5GeneratorL;

		private static Texture R1GeneratorH;
		private static Texture R2GeneratorH;
		private static Texture R3GeneratorH;
		private static Texture R4GeneratorH;
		private static Texture R5GeneratorH;

		private static Texture Missing;

		/// <summary>
		/// Number of filled shop rows, which is also the row the next shop write lands on.
		/// RemoveItem lowers it only after compacting the table.
		/// </summary>
		public static int ShopInvenTotal;
		/// <summary>
		/// Same role for the player inventory: the count of filled rows and the index of the next
		/// append.
		/// </summary>
		public static int InvenTotal;
		/// <summary>
		/// Projectile kind for each weapon slot. The index matches EquippedItems rows 0 to 5, and
		/// it is set by the SetUpPlayerShip defaults and by EquipItem from the item's subtype.
		/// </summary>
		public static Projectile.ProjType[] PlayerWeapons   = new Projectile.ProjType[6];
		public static int PlayerWeaponsTotal = 0;
		/// <summary>
		/// Static initializers run in textual order, so these sizes must stay declared above the
		/// arrays sized from them. If they were moved below, the arrays would be created with zero
		/// rows.
		/// </summary>
		public static int MaxInvenSize= 1000;
		public static int MaxShopSize = 60;
		/// <summary>
		/// Remembered sort order per table, reapplied by Sort, SellItem and SortInventory(0). Each
		/// SortBy method writes its own code here when it finishes.
		/// </summary>
		private static int LastInvenSortType=0;
		private static int LastShopSortType=0;		//0=non,1=Type,2=Rarity,3=Value
		/// <summary>
		/// Uses the same column layout as EquippedItems. Rows 0 to InvenTotal-1 are filled and
		/// later rows are zero, an order RemoveItem keeps by sorting emptied rows (value 0) to the
		/// end.
		/// </summary>
		public static float[,] Inventory= new float[MaxInvenSize,8];
		public static float[,] ShopInventory = new float[MaxShopSize,8];
		/// <summary>
		/// Rows are slots. Slots 0 to 5 take weapons (column 0 = 0), slot 6 a hull (1), slot 7 a
		/// shield (2) and slot 8 a generator (3), as EquipItem checks. A value of 0 in column 5
		/// marks a slot that SetUpPlayerShip may fill with a default.
		/// </summary>
		public static float[,] EquippedItems = new float[9,8];		//0=Type,1=SubType,2=Stat1,3=Stat2,4=Stat3,5=Value,6=Rarity,7=Level


		/// <summary>
		/// Scratch values shared by the generator methods, so one generation must finish before the
		/// next one starts. GenerateItem sets Type to the category roll and sets Rarity; the
		/// per-category method then overwrites Type with the subtype and reads Rarity for Quality.
		/// Level is not assigned after its initializer, so generated items carry level 1.
		/// </summary>
		private static float Quality=1, Level=1, Type, BaseValue=100, Damage, Refire, MuzzleVel, Rarity, Value;
		/// <summary>
		/// BaseHP and HPGrowth feed the hull, shield and generator HP formulas, and BaseValue feeds
		/// every Value formula.
		/// </summary>
		private static float HP, BaseHP=31, HPGrowth =8, Regen, Weight=1, Speed=1;
		private static float BaseArmourWeight=5, SizeType;

		/// <summary>
		/// Must run before any icon is requested, since GetItemIcon reads only the static copies
		/// filled here.
		/// </summary>
		void Start()
		{
			R1Gun=r1Gun;
			R2Gun=r2Gun;
			R3Gun=r3Gun;
			R4Gun=r4Gun;
			R5Gun=r5Gun;
			R1Rocket=r1Rocket;
			R2Rocket=r2Rocket;
			R3Rocket=r3Rocket;
			R4Rocket=r4Rocket;
			R5Rocket=r5Rocket;
			R1Missle=r1Missle;
			R2Missle=r2Missle;
			R3Missle=r3Missle;
			R4Missle=r4Missle;
			R5Missle=r5Missle;
			R1Energy=r1EnergyBall;
			R2Energy=r2EnergyBall;
			R3Energy=r3EnergyBall;
			R4Energy=r4EnergyBall;
			R5Energy=r5EnergyBall;
			R1AutoCannon=r1AutoCannon;
			R2AutoCannon=r2AutoCannon;
			R3AutoCannon=r3AutoCannon;
			R4AutoCannon=r4AutoCannon;
			R5AutoCannon=r5AutoCannon;
			R1HE=r1HE;
			R2HE=r2HE;
			R3HE=r3HE;
			R4HE=r4HE;
			R5HE=r5HE;
			R1PlasmaGattling=r1PlasmaGattling;
			R2PlasmaGattling=r2PlasmaGattling;
			R3PlasmaGattling=r3PlasmaGattling;
			R4PlasmaGattling=r4PlasmaGattling;
			R5PlasmaGattling=r5PlasmaGattling;
			R1Plasma=r1Plasma;
			R2Plasma=r2Plasma;
			R3Plasma=r3Plasma;
			R4Plasma=r4Plasma;
			R5Plasma=r5Plasma;
			R1Hull= r1h;
			R2Hull= r2h;
			R3Hull= r3h;
			R4Hull= r4h;
			R5Hull= r5h;
			R1HullL= r1hl;
			R2HullL= r2hl;
			R3HullL= r3hl;
			R4HullL= r4hl;
			R5HullL= r5hl;
			R1HullH= r1hh;
			R2HullH= r2hh;
			R3HullH= r3hh;
			R4HullH= r4hh;
			R5HullH= r5hh;
			R1Shield = r1s;
			R2Shield = r2s;
			R3Shield = r3s;
			R4Shield = r4s;
			R5Shield = r5s;
			R1ShieldL = r1sl;
			R2ShieldL = r2sl;
			R3ShieldL = r3sl;
			R4ShieldL = r4sl;
			R5ShieldL = r5sl;
			R1ShieldH = r1sh;
			R2ShieldH = r2sh;
			R3ShieldH = r3sh;
			R4ShieldH = r4sh;
			R5ShieldH = r5sh;
			R1Generator = r1g;
			R2Generator = r2g;
			R3Generator = r3g;
			R4Generator = r4g;
			R5Generator = r5g;
			R1GeneratorL = r1gl;
			R2GeneratorL = r2gl;
			R3GeneratorL = r3gl;
			R4GeneratorL = r4gl;
			R5GeneratorL = r5gl;
			R1GeneratorH = r1gh;
			R2GeneratorH = r2gh;
			R3GeneratorH = r3gh;
			R4GeneratorH = r4gh;
			R5GeneratorH = r5gh;
			Missing = missing;
			// Inventory is static, so this loop also blanks rows added before this component
			// started. InvenTotal keeps its value.
			for (int i=0; i<MaxInvenSize; i++)
			{
				Inventory[i,0]=0;
				Inventory[i,1]=0;
				Inventory[i,2]=0;
				Inventory[i,3]=0;
				Inventory[i,4]=0;
				Inventory[i,5]=0;
				Inventory[i,6]=0;
			}
		}

		/// <summary>
		/// Returns every equipped item to the inventory, then refills the slots with the ship's
		/// defaults. StripItem zeroes column 5, so SetUpPlayerShip sees all nine slots as empty and
		/// fills every slot its ship type lists.
		/// </summary>
		public static void StripShip()
		{
			for (int i=0; i<9;i++)
			{
				StripItem(i);
			}
			SetUpPlayerShip();
		}

		/// <summary>
		/// Fills each slot whose value column is 0 with the default for Globals.PlayerShipType, and
		/// sets PlayerWeapons for the weapon slots it fills. Defaults keep value 0, so StripItem
		/// drops them instead of adding them to the inventory, and a later call fills them again.
		/// Slots a case does not list, and ship types without a case, are left as they are.
		/// </summary>
		public  static void SetUpPlayerShip ()
		{
			switch (Globals.PlayerShipType)
			{

			case Globals.ShipType.PlayerHuman:
			{					
				// Weapon default: subtype 1 with damage 3, refire 0.4 and muzzle velocity 200 in
				// columns 2 to 4, the same layout NewGun writes. Subtypes 101 and 102 below map to
				// Rocket and Missle, as in EquipItem.
				if (EquippedItems[0,5]==0)		//0=Type,1=SubType,2=Stat1,3=Stat2,4=Stat3,5=Value,6=Rarity,7=Level
				{//basic bullet
					PlayerWeapons[0]= Projectile.ProjType.BasicBullet;
					EquippedItems[0,0] = 0;
					EquippedItems[0,1] = 1;
					EquippedItems[0,2] = 3;
					EquippedItems[0,3] = 0.4f;
					EquippedItems[0,4] = 200;
				}

				if (EquippedItems[1,5]==0)// null in slot 2
				{//missle
					PlayerWeapons[1]= Projectile.ProjType.Missle;
					EquippedItems[1,0] = 0;
					EquippedItems[1,1] = 102;
					EquippedItems[1,2] = 5;
					EquippedItems[1,3] = 1;
					EquippedItems[1,4] = 50;
				}

				if (EquippedItems[2,5]==0)
				{//rocket
					PlayerWeapons[2]= Projectile.ProjType.Rocket;
					EquippedItems[2,0] = 0;
					EquippedItems[2,1] = 101;
					EquippedItems[2,2] = 5;
					EquippedItems[2,3] = 0.8f;
					EquippedItems[2,4] = 5;
				}

				if (EquippedItems[6,5]==0)
				{
					// Hull default, following the NewHull layout: subtype 2 (normal) with HP 40,
					// weight 5 and regen 0.
					EquippedItems[6,0] = 1;	//normal hull
					EquippedItems[6,1] = 2;
					EquippedItems[6,2] = 40;
					EquippedItems[6,3] = 5;
					EquippedItems[6,4] = 0f;
				}

				if (EquippedItems[7,5]==0)
				{
					// Shield default, following the NewShield layout: HP in column 2, size type in
					// column 3 and regen in column 4. This ship's default shield has 0 HP.
					EquippedItems[7,0] = 2;	//normal shield
					EquippedItems[7,1] = 2;
					EquippedItems[7,2] = 0;
					EquippedItems[7,3] = 0f;
					EquippedItems[7,4] = 1f;
				}

				if (EquippedItems[8,5]==0)
				{//normal gen
					// NewGenerator and GetItemDescStat1 to 3 treat column 2 as refire, column 3 as
					// HP and column 4 as speed.
					EquippedItems[8,0] = 3;
					EquippedItems[8,1] = 1;	//ship type
					EquippedItems[8,2] = 0;	//Refire 
					EquippedItems[8,3] = 0;	//speed
					EquippedItems[8,4] = 2;	//movement
				}
			}
				break;

			// Four weapon defaults fill slots 0 to 3: two basic guns, a missile and a rocket.
			// Slots 4 and 5 are left as they are.
			case Globals.ShipType.PlayerAdvHuman:
			{					
				if (EquippedItems[0,5]==0)		//0=Type,1=SubType,2=Stat1,3=Stat2,4=Stat3,5=Value,6=Rarity,7=Level
				{//basic bullet
					PlayerWeapons[0]= Projectile.ProjType.BasicBullet;
					EquippedItems[0,0] = 0;
					EquippedItems[0,1] = 1;
					EquippedItems[0,2] = 3;
					EquippedItems[0,3] = 0.4f;
					EquippedItems[0,4] = 200;
				}
				if (EquippedItems[1,5]==0)
				{//basic bullet
					PlayerWeapons[1]= Projectile.ProjType.BasicBullet;
					EquippedItems[1,0] = 0;
					EquippedItems[1,1] = 1;
					EquippedItems[1,2] = 3;
					EquippedItems[1,3] = 0.4f;
					EquippedItems[1,4] = 200;
				}

				if (EquippedItems[2,5]==0)
				{//missle
					PlayerWeapons[2]= Projectile.ProjType.Missle;
					EquippedItems[2,0] = 0;
					EquippedItems[2,1] = 102;
					EquippedItems[2,2] = 5;
					EquippedItems[2,3] = 1;
					EquippedItems[2,4] = 50;
				}
				if (EquippedItems[3,5]==0)
				{//rocket
					PlayerWeapons[3]= Projectile.ProjType.Rocket;
					EquippedItems[3,0] = 0;
					EquippedItems[3,1] = 101;
					EquippedItems[3,2] = 5;
					EquippedItems[3,3] = 0.8f;
					EquippedItems[3,4] = 5;
				}

				if (EquippedItems[6,5]==0)
				{
					EquippedItems[6,0] = 1;	//normal hull
					EquippedItems[6,1] = 2;
					EquippedItems[6,2] = 40;
					EquippedItems[6,3] = 5;
					EquippedItems[6,4] = 0f;;
				}

				if (EquippedItems[7,5]==0)
				{
					EquippedItems[7,0] = 2;	//normal shield
					EquippedItems[7,1] = 2;
					EquippedItems[7,2] = 20;
					EquippedItems[7,3] = 0.1f;
					EquippedItems[7,4] = 1f;
				}

				if (EquippedItems[8,5]==0)
				{//normal gen
					EquippedItems[8,0] = 3;
					EquippedItems[8,1] = 3;	//ship type
					EquippedItems[8,2] = 60;	//Refire 
					EquippedItems[8,3] = 10;	//speed
					EquippedItems[8,4] = 2;	//movement
				}
			}
			break;

			case Globals.ShipType.PlayerMerc:
			{					
				if (EquippedItems[0,5]==0)		//0=Type,1=SubType,2=Stat1,3=Stat2,4=Stat3,5=Value,6=Rarity,7=Level
				{//Energy Ball
					// Energy-ball defaults use subtype 2, which EquipItem also maps to
					// EnergyBallBlue.
					PlayerWeapons[0]= Projectile.ProjType.EnergyBallBlue;
					EquippedItems[0,0] = 0;
					EquippedItems[0,1] = 2;
					EquippedItems[0,2] = 3;
					EquippedItems[0,3] = 0.5f;
					EquippedItems[0,4] = 150;
				}
				if (EquippedItems[1,5]==0)
				{//Energy Ball
					PlayerWeapons[1]= Projectile.ProjType.EnergyBallBlue;
					EquippedItems[1,0] = 0;
					EquippedItems[1,1] = 2;
					EquippedItems[1,2] = 3;
					EquippedItems[1,3] = 0.5f;
					EquippedItems[1,4] = 150;
				}
				if (EquippedItems[2,5]==0)
				{//Energy Ball
					PlayerWeapons[2]= Projectile.ProjType.EnergyBallBlue;
					EquippedItems[2,0] = 0;
					EquippedItems[2,1] = 2;
					EquippedItems[2,2] = 3;
					EquippedItems[2,3] = 0.5f;
					EquippedItems[2,4] = 150;
				}

				if (EquippedItems[6,5]==0)
				{
					EquippedItems[6,0] = 1;	//normal hull
					EquippedItems[6,1] = 2;
					EquippedItems[6,2] = 40;
					EquippedItems[6,3] = 5;
					EquippedItems[6,4] = 0f;
				}

				if (EquippedItems[7,5]==0)
				{
					EquippedItems[7,0] = 2;	//normal shield
					EquippedItems[7,1] = 2;
					EquippedItems[7,2] = 20;
					EquippedItems[7,3] = 0.1f;
					EquippedItems[7,4] = 1f;
				}
				if (EquippedItems[8,5]==0)
				{//normal gen
					// Column 1 is not written in this case, so a slot emptied by StripItem keeps
					// subtype 0. GetItemIcon serves subtype 0 from the plain generator set, and
					// GetItemDesc finds no text for it.
					EquippedItems[8,0] = 3;		//ship type
					EquippedItems[8,2] = 0;	//Refire 
					EquippedItems[8,3] = 10;	//speed
					EquippedItems[8,4] = 2;	//movement
				}
			}
				break;

			case Globals.ShipType.PlayerAllyAlien:
			{					
				if (EquippedItems[0,5]==0)		//0=Type,1=SubType,2=Stat1,3=Stat2,4=Stat3,5=Value,6=Rarity,7=Level
				{// plasma gun
					PlayerWeapons[0]= Projectile.ProjType.PlasmaGun;
					EquippedItems[0,0] = 0;
					EquippedItems[0,1] = 6;
					EquippedItems[0,2] = 3;
					EquippedItems[0,3] = 0.4f;
					EquippedItems[0,4] = 200;
				}

				if (EquippedItems[1,5]==0)
				{ // plasma gun
					PlayerWeapons[1]= Projectile.ProjType.PlasmaGun;
					EquippedItems[1,0] = 0;
					EquippedItems[1,1] = 6;
					EquippedItems[1,2] = 3;
					EquippedItems[1,3] = 0.4f;
					EquippedItems[1,4] = 200;
				}

				if (EquippedItems[2,5]==0)
				{	// rocket
					PlayerWeapons[2]= Projectile.ProjType.Rocket;
					EquippedItems[2,0] = 0;
					EquippedItems[2,1] = 101;
					EquippedItems[2,2] = 5;
					EquippedItems[2,3] = 0.8f;
					EquippedItems[2,4] = 5;
				}

				if (EquippedItems[3,5]==0)
				{	// rocket
					PlayerWeapons[3]= Projectile.ProjType.Rocket;
					EquippedItems[3,0] = 0;
					EquippedItems[3,1] = 101;
					EquippedItems[3,2] = 5;
					EquippedItems[3,3] = 0.8f;
					EquippedItems[3,4] = 5;
				}

				if (EquippedItems[6,5]==0)
				{
					EquippedItems[6,0] = 1;	//normal hull
					EquippedItems[6,1] = 2;
					EquippedItems[6,2] = 40;
					EquippedItems[6,3] = 5;
					EquippedItems[6,4] = 0f;
				}

				if (EquippedItems[7,5]==0)
				{
					EquippedItems[7,0] = 2;	//normal shield
					EquippedItems[7,1] = 2;
					// This ship's default shield carries 60 HP, the largest default shield HP
					// among these cases.
					EquippedItems[7,2] = 60;
					EquippedItems[7,3] = 0.1f;
					EquippedItems[7,4] = 1f;
				}

				if (EquippedItems[8,5]==0)
				{//normal gen
					EquippedItems[8,0] = 3;
					EquippedItems[8,1] = 1;	//ship type
					EquippedItems[8,2] = 0;	//Refire 
					EquippedItems[8,3] = 10;	//speed
					EquippedItems[8,4] = 2;	//movement
				}
			}
				break;
			case Globals.ShipType.PlayerHumanAdvLight:
			{					
				if (EquippedItems[0,5]==0)		//0=Type,1=SubType,2=Stat1,3=Stat2,4=Stat3,5=Value,6=Rarity,7=Level
				{ // plasma gun
					PlayerWeapons[0]= Projectile.ProjType.PlasmaGun;
					EquippedItems[0,0] = 0;
					EquippedItems[0,1] = 6;
					EquippedItems[0,2] = 3;
					EquippedItems[0,3] = 0.5f;
					EquippedItems[0,4] = 200;
				}
				if (EquippedItems[1,5]==0)
				{  // plasma gun
					PlayerWeapons[1]= Projectile.ProjType.PlasmaGun;
					EquippedItems[1,0] = 0;
					EquippedItems[1,1] = 6;
					EquippedItems[1,2] = 3;
					EquippedItems[1,3] = 0.5f;
					EquippedItems[1,4] = 200;
				}

				if (EquippedItems[2,5]==0)
				{	// missle
					PlayerWeapons[2]= Projectile.ProjType.Missle;
					EquippedItems[2,0] = 0;
					EquippedItems[2,1] = 102;
					EquippedItems[2,2] = 5;
					EquippedItems[2,3] = 1;
					EquippedItems[2,4] = 50;
				}

				if (EquippedItems[3,5]==0)
				{	// rocket
					PlayerWeapons[3]= Projectile.ProjType.Rocket;
					EquippedItems[3,0] = 0;
					EquippedItems[3,1] = 101;
					EquippedItems[3,2] = 5;
					EquippedItems[3,3] = 0.8f;
					EquippedItems[3,4] = 5;
				}

				if (EquippedItems[6,5]==0)
				{
					EquippedItems[6,0] = 1;	//normal hull
					EquippedItems[6,1] = 2;
					EquippedItems[6,2] = 40;
					EquippedItems[6,3] = 5;
					EquippedItems[6,4] = 0f;
				}

				if (EquippedItems[7,5]==0)
				{
					EquippedItems[7,0] = 2;	//normal shield
					EquippedItems[7,1] = 2;
					EquippedItems[7,2] = 40;
					EquippedItems[7,3] = 0.2f;
					EquippedItems[7,4] = 0.4f;
				}

				if (EquippedItems[8,5]==0)
				{//normal gen
					EquippedItems[8,0] = 3;
					EquippedItems[8,1] = 1;	//ship type
					EquippedItems[8,2] = 0;	//Refire 
					EquippedItems[8,3] = 10;	//speed
					EquippedItems[8,4] = 2;	//movement
				}
			}
				break;
			}
		}

		/// <summary>
		/// Adds at most one random item to the shop or inventory. The truncated roll plus one picks
		/// the category: 1 to 4 go to GenerateGun, 5 to hull, 6 to shield, 7 to generator, and 8
		/// adds nothing. Rarity is rolled here once and read by the chosen method.
		/// </summary>
		public static void GenerateItem(int ForcedRarity, bool Shop, int DropType)
		{
			Type = (int)(RandomNumGen.GetFloat(8)+1);
			Rarity = ItemRarity(0);
			// Both operands are integers here, so the level part drops its remainder: chapter 2 at
			// level 25 gives 2 + 2 = 4. Shop items lose one point of strength only above 2, so 4
			// becomes 3 while 2 stays 2.
			int StrengthFactor = (Globals.Chapter+(Globals.CurrentLevel/10));

			if (Shop== true && StrengthFactor>2)
				StrengthFactor--;

			switch ((int)Type)
			{

				case 1:		//Gun
					GenerateGun(ForcedRarity, Shop, StrengthFactor, DropType);
					break;
				case 2:		//Gun
					GenerateGun(ForcedRarity, Shop, StrengthFactor, DropType);
					break;
				case 3:		//Gun
					GenerateGun(ForcedRarity, Shop, StrengthFactor, DropType);
					break;
				case 4:		//Gun
					GenerateGun(ForcedRarity, Shop, StrengthFactor, DropType);
					break;
				case 5:		//hull
					GenerateHull(ForcedRarity, Shop, StrengthFactor);
					break;
				case 6:		//shield
					GenerateSheild(ForcedRarity, Shop, StrengthFactor);
					break;	
				case 7:		//generator
					GenerateGenerator(ForcedRarity, Shop, StrengthFactor);
					break;	
				case 8:
					break;
			}
		}
		
		/// <summary>
		/// Maps one roll to rarity 0 to 4 by checking thresholds from the top down. A roll of 0.995
		/// gives 4, 0.95 gives 3, 0.8 gives 2, 0.6 gives 1, and 0.5 or below gives 0.
		/// </summary>
		private static int ItemRarity(int Limit)
		{
			float R;
			R = RandomNumGen.GetFloat(1);

			if (R>0.99f)
				return 4;
			if (R>0.9f)
				return 3;
			if (R>0.75f)
				return 2;
			if (R>0.5f)
				return 1;
			return 0;
		}

		/// <summary>
		/// Builds one weapon row: it picks a subtype, derives refire, muzzle velocity, damage and
		/// value from Quality and Strength, then hands them to NewGun.
		/// </summary>
		public static void GenerateGun(int ForcedRarity, bool Shop, float Strength, int DropType)
		{
			// Quality is taken before ForcedRarity is applied, so a forced rarity changes Value
			// and the icon set but not Quality. A roll of 1.5 at rarity 2 gives (1.5 + 2 + 2) / 10
			// = 0.55.
			Quality = (RandomNumGen.GetFloat(3)+Rarity+2)/10f;
			if (ForcedRarity!=0)
				Rarity = ForcedRarity;

			int Rand = 0;
			// DropType 0 draws from all eight subtypes, and DropType 1 draws only from subtypes 1,
			// 3, 101 and 102. Any other DropType leaves Type as it was before this call.
			switch (DropType)
			{
				case 0:
					Rand = (int)(RandomNumGen.GetFloat(1)*8+1);
					switch (Rand)
					{
						case 1:
							Type = 1;
							break;
						case 2:
							Type = 2;
							break;
						case 3:
							Type = 3;
							break;
						case 4:
							Type = 4;
							break;
						case 5:
							Type = 5;
							break;
						case 6:
							Type = 6;
							break;
						case 7:
							Type = 101;
							break;
						case 8:
							Type = 102;
							break;
					}
					break;
				case 1:
					Rand = (int)(RandomNumGen.GetFloat(1)*4+1);
					switch (Rand)
					{
						case 1:
							Type = 1;
							break;
						case 2:
							Type = 3;
							break;
						case 3:
							Type = 101;
							break;
						case 4:
							Type = 102;
							break;
					}
					break;
			}

			// Higher quality lowers refire, and multiplying by 100, truncating and dividing keeps
			// two decimals. Subtype 1 at quality 0.55 gives 0.3 / 1.11 = 0.2703, stored as 0.27.
			Refire =GetBaseRefireRate((int)Type)/(1+(Quality/5));
			Refire = (int)(Refire*100);
			Refire = Refire/100;

			// Higher quality raises muzzle velocity by the same factor, so subtype 1 at quality
			// 0.55 gives about 200 × 1.11 = 222.
			MuzzleVel = GetMuzzleVel((int)Type)*(1+(Quality/5));
			MuzzleVel = (int)(MuzzleVel*100);
			MuzzleVel = MuzzleVel/100;

			// Damage is truncated and then raised by one, so it is at least 1 when the inputs are
			// non-negative. At quality 0.55 and strength 3, subtype 1 gives 6 × 0.55 × 3 = 9.9,
			// which becomes 9 + 1 = 10.
			Damage =  (int)(GetBaseDamage((int)Type)*Quality*Strength)+1;
			
			// Rarity multiplies the whole bonus, so rarity 0 items are worth 50. At quality 0.55,
			// strength 3 and rarity 2: 100 × (2.75 + 3) × 2 + 50 = 1200, and the shop price is
			// about 1.3 times that.
			Value = (int)(BaseValue*((Quality*(5)+Strength)*Rarity)+50);


			if (Shop)
				Value = (int)(Value *1.3f);
			NewGun(Type, (int)Damage, Refire, MuzzleVel, Value, Rarity, Level, Shop);
		}

		/// <summary>
		/// Builds a hull row with subtype 1 to 3 (light, normal and heavy in the descriptions). HP
		/// and regen grow with subtype and strength, while weight grows with subtype and shrinks
		/// with quality. ForcedRarity is not applied here.
		/// </summary>
		public static void GenerateHull(int ForcedRarity, bool Shop, float Strength)
		{
			int Rand = (int)(RandomNumGen.GetFloat(1)*(3)+1);
			switch (Rand)
			{
				case 1:
					Type = 1;
					break;

				case 2:
					Type = 2;
					break;

				case 3:
					Type = 3;
					break;
			}
			Quality = (RandomNumGen.GetFloat(3)+Rarity+2)/10f;
			
			// At quality 0.55 and strength 3: 31 + 8 × 0.55 × 3 = 44.2. Subtype 2 keeps 44, and
			// subtype 3 gives 66.3, stored as 66.
			HP = (int)((BaseHP+HPGrowth*Quality*Strength)*Type/2);

			// Type is a float, so Type/2 is not truncated. Subtype 2 at quality 0.55 gives 5 ×
			// 0.725 × 1 = 3.625, kept as 3.62.
			Weight = (BaseArmourWeight)*(1-(Quality/2))*(Type/2);
			Weight= (int)(Weight*100);
			Weight /=100;

			// 100/4000f is 0.025. A roll of 0.5 at strength 3 and subtype 2 gives 1.5 × 0.025 × 3
			// × 1 = 0.1125, kept as 0.11.
			Regen = 1+RandomNumGen.GetFloat(2);
			Regen = Regen*(100/4000f)*Strength*(Type/2);
			Regen = (int)(Regen*100);
			Regen /= 100;
			
			Value = (int)(BaseValue*((Quality*(5)+Strength)*Rarity)+50);

			if (Shop)
				Value = (int)(Value *1.3f);
			NewHull(Type, (int)HP, Weight, Regen, Value, Rarity, Level, Shop);
		}

		/// <summary>
		/// Builds a shield row with subtype 1 to 3. Unlike the hull, HP here does not scale with
		/// Strength; only regen does.
		/// </summary>
		public static void GenerateSheild(int ForcedRarity, bool Shop, float Strength)
		{
			int Rand = (int)(RandomNumGen.GetFloat(1)*(3)+1);
			switch (Rand)
			{
				case 1:
					Type = 1;
					break;
				
				case 2:
					Type = 2;
					break;
				
				case 3:
					Type = 3;
					break;
			}
			Quality = (RandomNumGen.GetFloat(3)+Rarity+2)/10f;

			// At quality 0.55 and subtype 2: (31 + 4.4) / 2 × 1 = 17.7, stored as 17.
			HP = (int)(((BaseHP+HPGrowth*Quality)/2)*Type/2);

			Regen = 3+RandomNumGen.GetFloat(2);
			// 100/3000f is one thirtieth. A roll of 0.5 at strength 3 and subtype 2 gives 3.5 / 30
			// × 1.5 × 1 = 0.175, kept as 0.17.
			Regen = Regen*(100/3000f)*(Strength/2)*(Type/2);
			Regen = (int)(Regen*100);
			Regen /= 100;

			// Size grows by 0.3 per subtype and falls slightly with quality. Subtype 2 at quality
			// 0.55 gives 0.6 − 0.4 − 0.01375 = 0.18625, kept as 0.18. Subtype 1 gives −0.11375,
			// and the cast truncates toward zero, so it is kept as −0.11.
			SizeType = ((Type*(3/10F))-(4/10F))-(Quality/40);
			SizeType = (int)(SizeType*100);
			SizeType /= 100;

			Value = (int)(BaseValue*((Quality*(5)+Strength)*Rarity)+50);

			if (Shop)
				Value = (int)(Value *1.3f);
			NewShield(Type, (int)HP, SizeType, Regen, Value, Rarity, Level, Shop);
		}

		/// <summary>
		/// ForcedRarity is not used here. Subtype 1..8 chooses the formula below. Refire, HP and
		/// Speed land in columns 2, 3 and 4.
		/// </summary>
		public static void GenerateGenerator(int ForcedRarity, bool Shop, float Strength)
		{
			// The subtype, 1 to 8, comes straight from the truncated roll. The case labels below
			// match the generator names in GetItemDesc.
			int Rand = (int)(RandomNumGen.GetFloat(1)*8+1);
			
			switch (Rand)
			{
				case 1:
					Type = 1;
					break;
				case 2:
					Type = 2;
					break;
				case 3:
					Type = 3;
					break;
				case 4:
					Type = 4;
					break;
				case 5:
					Type = 5;
					break;
				case 6:
					Type = 6;
					break;
				case 7:
					Type = 7;
					break;
				case 8:
					Type =8;
					break;
			}
			Quality = (RandomNumGen.GetFloat(3)+Rarity+2)/10f;

			switch ((int)Type)
			{
				// Worked case at quality 0.55 and strength 3: the factor Quality/2 + Strength/8 is
				// 0.65, so regular refire is 0.325, kept as 0.32. Speed 6 × 0.65 = 3.9 is halved
				// by the rounding line to about 1.95. HP truncates 17.7 to 17 and multiplies by
				// 1.5, giving 25.5.
				case 1: //regular 
					Refire = (0.5f)*((Quality/2)+(Strength/8));
					Speed = (6f)*((Quality/2)+(Strength/8));
					// Rounding to hundredths and then halving can leave a third decimal. A speed
					// of 3.91 gives 391 / 2 / 100 = 1.955, which the truncation after the switch
					// cuts to 1.95.
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+(HPGrowth*Quality))/2))*(3/2f);
				break;
				
				case 2: //low powered
					// Low-powered refire is negative: −0.15 × 0.65 = −0.0975, truncated toward
					// zero to −0.09 after the switch. Speed 18 × 0.65 = 11.7 halves to 5.85.
					Refire = (-0.15f)*((Quality/2)+(Strength/8));
					Speed = (18)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					// Both operands are integers, so this divides with truncation: 17 / 2 = 8,
					// unlike the 1.5 factor in case 1.
					HP = ((int)((BaseHP+(HPGrowth*Quality))/2))/2;
				break;
				
				case 3: //high powered
					// From here on, refire shrinks as quality and strength grow. At quality 0.55
					// and strength 3, 60 / (1 + 0.1375 + 0.15) = 46.60, kept as 46.6; the cases
					// using 90 give 69.9, and the case using 15 gives 11.65.
					Refire = (60f)/(1+((Quality/4)+(Strength/20)));
					Speed = (6f)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+HPGrowth*Quality)/2))/2;
				break;
					
				case 4: //Relectors
					Refire = (90)/(1+((Quality/4)+(Strength/20)));
					Speed = (6f)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+HPGrowth*Quality)/2))/2;
				break;
					
				case 5: //Dampings Field
					Refire = (90)/(1+((Quality/4)+(Strength/20)));
					Speed = (6)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+HPGrowth*Quality)/2))/2;
				break;
					
				case 6: // Thrusters
					Refire = (90)/(1+((Quality/4)+(Strength/20)));
					Speed = (6)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+HPGrowth*Quality)/2))/2;
				break;
					
				case 7: //Loot
					Refire = (90)/(1+((Quality/4)+(Strength/20)));
					Speed = (6)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+HPGrowth*Quality)/2))/2;

				break;
					
				case 8://Legendary
					Refire = (15)/(1+((Quality/4)+(Strength/20)));
					Speed = (6)*((Quality/2)+(Strength/8));
					Speed = ((Mathf.Round(Speed*100)/2)/100);
					HP = ((int)((BaseHP+HPGrowth*Quality)/2))/2;
				break;
			}

			// All eight cases share this two-decimal truncation, which cuts toward zero for the
			// negative low-powered refire.
			Refire = (int)(Refire*100);
			Refire = Refire/100;
			

			Speed = (int)(Speed*100);
			Speed = Speed/100;

			// Uses the same value formula as guns, hulls and shields, so at rarity 0 a generator
			// is worth 50 before the shop markup.
			Value = (int)(BaseValue*((Quality*(5)+Strength)*Rarity)+50);
			
			if (Shop)
				Value = (int)(Value *1.3f);
			NewGenerator(Type, Refire, HP, Speed, Value, Rarity, Level, Shop);
		}

		/// <summary>
		/// Routes a row's fields to the writer for its category. Type counts from 1 here (1 weapon,
		/// 2 hull, 3 shield, 4 generator), while the written rows hold 0 to 3 in column 0, so a
		/// stored column 0 has to be raised by one before it is passed in. Any other Type writes
		/// nothing.
		/// </summary>
		public static void NewItem(float Type, float SubType, float Stat1, float Stat2, float Stat3, float Value, float Rarity, float LevelReq, bool Shop)
		{
			switch((int)Type)
			{
				case 1:	//Weapon
					NewGun(SubType, Stat1, Stat2, Stat3, Value, Rarity, LevelReq, Shop);
					break;
				case 2:	//Hull
					NewHull(SubType, Stat1, Stat2, Stat3, Value, Rarity, LevelReq, Shop);
					break;
				case 3:	//Sheild
					NewShield(SubType, Stat1, Stat2, Stat3, Value, Rarity, LevelReq, Shop);
					break;
				case 4:	//Generator
					NewGenerator(SubType, Stat1, Stat2, Stat3, Value, Rarity, LevelReq, Shop);
					break;
			}
		}


		/// <summary>
		/// Appends a weapon row at the current count and advances the count. Shop rows keep the
		/// full value, and inventory rows keep a truncated fifth, so a 1200 value is stocked at
		/// 1200 but lands in the inventory worth 240. The count must stay below the table's row
		/// count, or the index throws.
		/// </summary>
		public static void NewGun(float Type, float Damage, float RefireRate, float MuzzleVel, float Value, float Rarity, float Level, bool Shop)
		{
			if (Shop)
			{
				ShopInventory[ShopInvenTotal,0] = 0;
				ShopInventory[ShopInvenTotal,1] = Type;
				ShopInventory[ShopInvenTotal,2] = Damage;
				ShopInventory[ShopInvenTotal,3] = RefireRate;
				ShopInventory[ShopInvenTotal,4] = MuzzleVel;
				ShopInventory[ShopInvenTotal,5] = Value;
				ShopInventory[ShopInvenTotal,6] = Rarity;
				ShopInventory[ShopInvenTotal,7] = Level;
				ShopInvenTotal++;
			}
			else
			{
				Inventory[InvenTotal,0] = 0;
				Inventory[InvenTotal,1] = Type;
				Inventory[InvenTotal,2] = Damage;
				Inventory[InvenTotal,3] = RefireRate;
				Inventory[InvenTotal,4] = MuzzleVel;
				Inventory[InvenTotal,5] = (int)(Value/5f);
				Inventory[InvenTotal,6] = Rarity;
				Inventory[InvenTotal,7] = Level;

				InvenTotal++;
			}
		}

		/// <summary>
		/// Same pattern as NewGun with category 1: HP, weight and regen go in columns 2 to 4, and
		/// the inventory copy is worth a fifth.
		/// </summary>
		public static void NewHull(float Type, float HP, float Weight, float Regen, float Value, float Rarity, float Level, bool Shop)
		{
			if (Shop)
			{
				ShopInventory[ShopInvenTotal,0] = 1;
				ShopInventory[ShopInvenTotal,1] = Type;
				ShopInventory[ShopInvenTotal,2] = HP;
				ShopInventory[ShopInvenTotal,3] = Weight;
				ShopInventory[ShopInvenTotal,4] = Regen;
				ShopInventory[ShopInvenTotal,5] = Value;
				ShopInventory[ShopInvenTotal,6] = Rarity;
				ShopInventory[ShopInvenTotal,7] = Level;
				ShopInvenTotal++;
			}
			else
			{
				Inventory[InvenTotal,0] = 1;
				Inventory[InvenTotal,1] = Type;
				Inventory[InvenTotal,2] = HP;
				Inventory[InvenTotal,3] = Weight;
				Inventory[InvenTotal,4] = Regen;
				Inventory[InvenTotal,5] = (int)(Value/5f);
				Inventory[InvenTotal,6] = Rarity;
				Inventory[InvenTotal,7] = Level;

				InvenTotal++;
			}
		}

		/// <summary>
		/// Same pattern with category 2: HP, size type and regen go in columns 2 to 4.
		/// </summary>
		public static void NewShield(float Type, float HP, float SizeType, float Regen, float Value, float Rarity, float Level, bool Shop)
		{
			if (Shop)
			{
				ShopInventory[ShopInvenTotal,0] = 2;
				ShopInventory[ShopInvenTotal,1] = Type;
				ShopInventory[ShopInvenTotal,2] = HP;
				ShopInventory[ShopInvenTotal,3] = SizeType;
				ShopInventory[ShopInvenTotal,4] = Regen;
				ShopInventory[ShopInvenTotal,5] = Value;
				ShopInventory[ShopInvenTotal,6] = Rarity;
				ShopInventory[ShopInvenTotal,7] = Level;
				ShopInvenTotal++;
			}
			else
			{
				Inventory[InvenTotal,0] = 2;
				Inventory[InvenTotal,1] = Type;
				Inventory[InvenTotal,2] = HP;
				Inventory[InvenTotal,3] = SizeType;
				Inventory[InvenTotal,4] = Regen;
				Inventory[InvenTotal,5] = (int)(Value/5f);
				Inventory[InvenTotal,6] = Rarity;
				Inventory[InvenTotal,7] = Level;

				InvenTotal++;
			}
		}

		/// <summary>
		/// Same pattern with category 3: refire, HP and speed go in columns 2 to 4.
		/// </summary>
		public static void NewGenerator(float Type, float Refire, float HP, float Speed, float Value, float Rarity, float Level, bool Shop)
		{
			if (Shop)
			{
				ShopInventory[ShopInvenTotal,0] = 3;
				ShopInventory[ShopInvenTotal,1] = Type;
				ShopInventory[ShopInvenTotal,2] = Refire;
				ShopInventory[ShopInvenTotal,3] = HP;
				ShopInventory[ShopInvenTotal,4] = Speed;
				ShopInventory[ShopInvenTotal,5] = Value;
				ShopInventory[ShopInvenTotal,6] = Rarity;
				ShopInventory[ShopInvenTotal,7] = Level;
				ShopInvenTotal++;
			}
			else
			{
				Inventory[InvenTotal,0] = 3;
				Inventory[InvenTotal,1] = Type;
				Inventory[InvenTotal,2] = Refire;
				Inventory[InvenTotal,3] = HP;
				Inventory[InvenTotal,4] = Speed;
				Inventory[InvenTotal,5] = (int)(Value/5f);
				Inventory[InvenTotal,6] = Rarity;
				Inventory[InvenTotal,7] = Level;

				InvenTotal++;
			}
		}

	/// <summary>
	/// Copies a whole row into the shop or inventory without dividing the value, unlike NewGun and
	/// its siblings. Rows with value 0 or below are skipped without changing any count.
	/// </summary>
	public static void AddItem (float Type, float SubType, float Stat1, float Stat2 , float Stat3, float Value, float Rarity, float Level, bool Shop)
	{
		if (Value>0)
		{
			if (Shop==true)
			{
				ShopInventory[ShopInvenTotal,0] = Type;
				ShopInventory[ShopInvenTotal,1] = SubType;
				ShopInventory[ShopInvenTotal,2] = Stat1;
				ShopInventory[ShopInvenTotal,3] = Stat2;
				ShopInventory[ShopInvenTotal,4] = Stat3;
				ShopInventory[ShopInvenTotal,5] = Value;
				ShopInventory[ShopInvenTotal,6] = Rarity;
				ShopInventory[ShopInvenTotal,7] = Level;
				ShopInvenTotal++;
			}
			else
			{
				Inventory[InvenTotal,0] = Type;
				Inventory[InvenTotal,1] = SubType;
				Inventory[InvenTotal,2] = Stat1;
				Inventory[InvenTotal,3] = Stat2;
				Inventory[InvenTotal,4] = Stat3;
				Inventory[InvenTotal,5] = Value;
				Inventory[InvenTotal,6] = Rarity;
				Inventory[InvenTotal,7] = Level;

				InvenTotal++;
			}
		}
	}

		/// <summary>
		/// Pays the row's stored value, removes the row, then reapplies the remembered inventory
		/// order. RemoveItem has already sorted once with that order; this switch sorts again over
		/// rows 1 to the lowered count.
		/// </summary>
		public static void SellItem(int ID)
		{ 
			Globals.Credits +=(int) Inventory[ID,5];

			RemoveItem(ID, false);
			switch (LastInvenSortType)
			{
				case 1:
					SortByType(1, InvenTotal, false);
					break;
				case 2:
					SortByRarity(1, InvenTotal, false);
					break;
				case 3:
					SortByValue(1, InvenTotal, false);
					break;
			}
		}

	/// <summary>
	/// Pays and removes like SellItem but skips the extra sort; RemoveItem's own sort still runs.
	/// </summary>
	public static void SellItems(int ID)
		{ 
			Globals.Credits +=(int) Inventory[ID,5];
			
			RemoveItem(ID, false);
		}


	public static void SellAllItems()
	{
		// The bound is read once, so the loop makes the starting InvenTotal + 1 passes while the
		// count drops. Each selling pass takes row 0 and relies on RemoveItem's re-sort to bring a
		// remaining filled row to the front; row i only decides whether a pass sells.
		for (int i=InvenTotal; i>-1; i--)
		{
			if (Inventory[i,5]!=0)
				SellItem(0);
		}
	}

		/// <summary>
		/// Buys only when credits cover the full shop price. The row is copied into the inventory
		/// before RemoveItem zeroes it, and AddItem keeps the value unchanged, so the bought item
		/// is worth its full price in the inventory rather than a fifth.
		/// </summary>
		public static void BuyItem(int ItemID)
		{
			if (Globals.Credits >= ShopInventory[ItemID,5])
			{
				AddItem(ShopInventory[ItemID,0], ShopInventory[ItemID,1], ShopInventory[ItemID,2], ShopInventory[ItemID,3], ShopInventory[ItemID,4], ShopInventory[ItemID,5], ShopInventory[ItemID,6], ShopInventory[ItemID,7], false);
				Globals.Credits -= (int)ShopInventory[ItemID,5];
				RemoveItem(ItemID, true);
				Sort(true);
			}
		}


		/// <summary>
		/// Reapplies the remembered order to one table over rows 1 to the count. Code 0 means no
		/// order was chosen and leaves the table as it is.
		/// </summary>
		public static void Sort(bool Shop)
	{
		if (Shop==false)
		{
			switch (LastInvenSortType)
			{
				case 1:
					SortByType(1,InvenTotal,false);
					break;
				case 2:
					SortByRarity(1,InvenTotal,false);
					break;
				case 3:
					SortByValue(1,InvenTotal,false);
					break;
			}
		}
		else
		{
			switch (LastShopSortType)
			{
				case 1:
					SortByType(1, ShopInvenTotal, true);
					break;
				case 2:
					SortByRarity(1, ShopInvenTotal, true);
					break;
				case 3:
					SortByValue(1, ShopInvenTotal, true);
					break;
			}
		}
	}

		/// <summary>
		/// Zeroes the row, sorts while the count still includes it, then lowers the count. The
		/// emptied row has value 0, so the value sort moves it below the filled rows and the
		/// decrement drops it from the range. Example: with three filled rows, removing row 0 sends
		/// the blank to row 2, and the count becomes 2.
		/// </summary>
		public static void RemoveItem (int ID, bool Shop)
		{
			if (Shop==true)
			{
				ShopInventory[ID,0] = 0;
				ShopInventory[ID,1] = 0;
				ShopInventory[ID,2] = 0;
				ShopInventory[ID,3] = 0;
				ShopInventory[ID,4] = 0;
				ShopInventory[ID,5] = 0;
				ShopInventory[ID,6] = 0;
				ShopInventory[ID,7] = 0;
				SortInventory(0, true);
				ShopInvenTotal--;
			}
			else
			{
				Inventory[ID,0] = 0;
				Inventory[ID,1] = 0;
				Inventory[ID,2] = 0;
				Inventory[ID,3] = 0;
				Inventory[ID,4] = 0;
				Inventory[ID,5] = 0;
				Inventory[ID,6] = 0;
				Inventory[ID,7] = 0;
				SortInventory(0, false);
				InvenTotal--;
			}

		}

		/// <summary>
		/// Returns a slot's item to the end of the inventory, then zeroes all eight columns. Items
		/// with value 0, such as the SetUpPlayerShip defaults, are discarded rather than returned.
		/// Appending does not sort, so inventory indices held by a caller stay valid.
		/// </summary>
		public static void StripItem (int ID)
		{
			if (EquippedItems[ID,5]>0)
				AddItem (EquippedItems[ID,0], EquippedItems[ID,1], EquippedItems[ID,2], EquippedItems[ID,3], EquippedItems[ID,4], EquippedItems[ID,5], EquippedItems[ID,6], EquippedItems[ID,7], false);

			for (int i=0; i<8;i++)
			{
				EquippedItems[ID,i]=0;
			}
		}

		/// <summary>
		/// Moves one inventory row into a slot. SlotNum arrives counting from 1 and is lowered to 0
		/// to 8, and InvenID −1 means nothing is selected. Slots 0 to 5 need category 0, slot 6
		/// category 1, slot 7 category 2 and slot 8 category 3, and a slot with −1 in column 0
		/// takes nothing.
		/// </summary>
		public static void EquipItem(int InvenID, int SlotNum)
		{
			if (InvenID==-1)
				return;

			SlotNum--;	// ignore strip ship
			
			if (EquippedItems[SlotNum,0]==-1)
				return;

			if (SlotNum<6 && Inventory[InvenID,0]!=0)
				return;

			if (SlotNum==6 && Inventory[InvenID,0]!=1)
				return; 

			if (SlotNum==7 && Inventory[InvenID,0]!=2)
				return; 

			if (SlotNum==8 && Inventory[InvenID,0]!=3)
				return; 

				// The old item goes to the end of the inventory before the copy. StripItem appends
				// without sorting, so InvenID still points at the chosen row.
				if (EquippedItems[SlotNum,5]!=0)
				{	
					StripItem(SlotNum);
				}

				EquippedItems[SlotNum,0] = Inventory[InvenID,0];
				EquippedItems[SlotNum,1] = Inventory[InvenID,1];
				EquippedItems[SlotNum,2] = Inventory[InvenID,2];
				EquippedItems[SlotNum,3] = Inventory[InvenID,3];
				EquippedItems[SlotNum,4] = Inventory[InvenID,4];
				EquippedItems[SlotNum,5] = Inventory[InvenID,5];
				EquippedItems[SlotNum,6] = Inventory[InvenID,6];
				EquippedItems[SlotNum,7] = Inventory[InvenID,7];

				//Make sure Weapon Slots have weapon slot types
				if (Inventory[InvenID,0]==0)	//if item being equiped is a weapon
				{
					// Subtypes follow the numbering used by GenerateGun and GetItemIcon; here 4
					// fires TimedBomb and 5 fires GattlingPlasma. A subtype not listed leaves the
					// slot's previous projectile in place.
					switch ((int)Inventory[InvenID,1])
					{

						case 1:	//Basic Gun
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.BasicBullet;
							break;
						}

						case 2:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.EnergyBallBlue;
							break;
						}

						case 3:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.AutoCannon;
							break;
						}
						
						case 4:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.TimedBomb;
							break;
						}
						
						case 5:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.GattlingPlasma;
							break;
						}

						case 6:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.PlasmaGun;
							break;
						}
						
						case 101:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.Rocket;
							break;
						}
						
						case 102:
						{
							PlayerWeapons[SlotNum] = Projectile.ProjType.Missle;
							break;
						}
					}
				}

			// RemoveItem already sorts with the remembered order; the next line sorts once more
			// with SortType 0.
			RemoveItem(InvenID, false);
			SortInventory(0, false);
		}


		/// <summary>
		/// Rebuilds the shop stock: it clears the rows, resets the count, generates a random number
		/// of items and sorts them.
		/// </summary>
		public static void PrepareShop()
		{
			for (int i=0; i<MaxShopSize-1;i++)
			{				
			ShopInventory[i,0]=0; //Type		0= Weapons, 1= Hulls, etc
			ShopInventory[i,1]=0;//Weapon Type
			ShopInventory[i,2]=0;//Stat1
			ShopInventory[i,3]=0;//Stat2
			ShopInventory[i,4]=0;//Stat3
			ShopInventory[i,5]=0;//Value
			ShopInventory[i,6]=0;//MinRarity
			ShopInventory[i,7]=0;//MinLevel
			}
			ShopInvenTotal=0;

			// MaxShopSize/2 is 30, so a roll of 0.5 gives 15 + 30 = 45 generation tries. Category
			// 8 draws add nothing, so the stock can end below the try count.
			int MaxItems = (int)(RandomNumGen.GetFloat(1)*(MaxShopSize/2));
			MaxItems +=(MaxShopSize/2);
			for (int i=MaxItems; i>0; i--)
			{
				GenerateItem(0, true, 0);
			}
			// Sorts with the remembered shop order, or by type when no order is remembered yet.
			SortInventory(0, true);
		}

		/// <summary>
		/// Empties the table and saves it with a count of 0.
		/// </summary>
		public static void WipeInven()
		{
			// A fresh array replaces the old one, so code still holding the previous array keeps
			// the old contents. Rows written by earlier saves stay in PlayerPrefs, but
			// LoadPlayerInven reads only as many rows as the saved count, which is now 0.
			Inventory= new float[MaxInvenSize,8];
			InvenTotal=0;
			SavePlayerInven();
		}

	public static void CompareItem ()
	{
		
	}

	/// <summary>
	/// SortType 0 reapplies the remembered order, falling back to type order when the table has
	/// none yet; codes 1 to 3 sort directly. Each SortBy method records its own code when it
	/// finishes, so after the first default sort the remembered order is no longer 0.
	/// </summary>
	public static void SortInventory (int SortType, bool Shop)	//SortType- 0:default, 1:Type, 2:Rarity, 3:Value
	{
		int total;
		if (Shop==true)
			total=ShopInvenTotal;
	else 
		total = InvenTotal;

		switch (SortType)
		{
			case 0:
				if (Shop==true)
				{
					switch (LastShopSortType)
					{
					case 0:
						SortByType(1, total, Shop);
						break;
					case 1:
						SortByType(1, total, Shop);
						break;
					case 2:
						SortByRarity(1, total, Shop);
						break;
					case 3:
						SortByValue(1, total, Shop);
						break;
					}
				}
				else
				{
					switch (LastInvenSortType)
					{
						case 0:
							SortByType(1, total, Shop);
							break;
						case 1:
							SortByType(1, total, Shop);
							break;
						case 2:
							SortByRarity(1, total, Shop);
							break;
						case 3:
							SortByValue(1, total, Shop);
							break;
					}
				}
				break;
				
			case 1:
				SortByType(1, total, Shop);
				break;
			case 2:
				SortByRarity(1, total, Shop);
				break;
			case 3:
				SortByValue(1, total, Shop);
				break;
		}
		if (SortType!=0)
		{
			if (Shop==true)
			{
				LastShopSortType=SortType;
			}
			else
			{
				LastInvenSortType=SortType;
			}
		}

	}


	/// <summary>
	/// Sorts the whole table by value first, then bubble-sorts by ascending Type over Start..End.
	/// Bubble passes only swap unequal neighbours, so items keep their value order within each
	/// type. An empty row (Value 0) is never moved up, so it stays after the filled ones.
	/// </summary>
	private static void SortByType(int Start, int End, bool Shop)
		{
			//Sort by value then by type
			if (Shop==true)
				SortByValue(1, MaxShopSize, Shop);
			else 
				SortByValue(1, MaxInvenSize, Shop);
			// Start is 1 because each step compares row i with row i−1, and End is exclusive, so
			// callers pass the count to reach the last filled row. Passes repeat until one makes
			// no swap.
			bool Sorted=false;
			while (!Sorted)
			{
				int Swapped=0;
				for (int i=Start;i<End; i++)
				{
					if (Shop==true)
					{
						// Requiring a value above 0 keeps a blank row from rising past a filled
						// one. Blanks hold category 0, lower than hulls, shields and generators,
						// and would otherwise climb toward the top.
						if (ShopInventory[i,0] <ShopInventory[i-1,0] && ShopInventory[i,5] > 0)
						{
							SwapItems(i,i-1,true);
							Swapped++;
						}
					}
					else if (Inventory[i,0] < Inventory[i-1,0] && Inventory[i,5] > 0)
					{
						SwapItems(i,i-1,false);
						Swapped ++;
					}
				}
				if (Swapped==0)
					Sorted=true;
			}

			if (Shop==true)
				LastShopSortType=1;
			else
				LastInvenSortType=1;
		}

		/// <summary>
		/// Runs the whole-table value sort, then bubbles higher rarity forward over Start to End. A
		/// swap needs a strictly higher rarity, so rows of equal rarity keep their value order:
		/// [300 at rarity 1, 200 at rarity 2] ends as [200 at rarity 2, 300 at rarity 1].
		/// </summary>
		private static void SortByRarity(int Start, int End, bool Shop)
		{
			if (Shop==true)
				SortByValue(1, MaxShopSize, Shop);
			else 
				SortByValue(1, MaxInvenSize, Shop);

			bool Sorted=false;
			while (!Sorted)
			{
				int Swapped=0;
				for (int i=Start;i<End; i++)
				{
					if (Shop==true)
					{
						if (ShopInventory[i,6] > ShopInventory[i-1,6])
						{
							SwapItems(i,i-1,true);
							Swapped++;
						}
					}            
					else if (Inventory[i,6] > Inventory[i-1,6])
					{
						SwapItems(i,i-1,false);
						Swapped ++;
					}
				}
				if (Swapped==0)
					Sorted=true;
			}
			
			if (Shop==true)
				LastShopSortType=2;
			else
				LastInvenSortType=2;
		}

		/// <summary>
		/// Bubble sort by descending value, where only a strictly greater value swaps, so ties keep
		/// their order. For [0, 50, 20], the first pass gives [50, 0, 20] and then [50, 20, 0], and
		/// the second pass swaps nothing. Blank rows hold value 0 and so sink below any positive
		/// row.
		/// </summary>
		private static void SortByValue(int Start, int End, bool Shop)
		{

			bool Sorted=false;
			while (!Sorted)
			{
				int Swapped=0;
				for (int i=Start;i<End; i++)
				{
					if (Shop==true)
					{
						if (ShopInventory[i,5] > ShopInventory[i-1,5])
						{
							SwapItems(i,i-1,true);
							Swapped ++;
						}
					}						
					else if (Inventory[i,5] > Inventory[i-1,5])
					{
						SwapItems(i,i-1,false);
						Swapped ++;
					}
				}
				if (Swapped==0)
					Sorted=true;
			}
			
			if (Shop==true)
				LastShopSortType=3;
			else
				LastInvenSortType=3;
		}

		/// <summary>
		/// Exchanges all eight columns of rows i and j within one table, so both indices must be in
		/// range.
		/// </summary>
		private static void SwapItems(int i, int j, bool Shop)
		{
			float Hold=0;
			for (int h=0; h<8;h++)
			{
				if (Shop==true)
				{
					Hold = ShopInventory[i,h];
					ShopInventory[i,h] = ShopInventory[j,h];
					ShopInventory[j,h] = Hold;
				}
				else
				{
					Hold = Inventory[i,h];
					Inventory[i,h] = Inventory[j,h];
					Inventory[j,h] = Hold;
				}
			}
		}

		private static void SortVendorInventory()
		{
			SortByRarity(1,ShopInvenTotal, true);
		}

		/// <summary>
		/// Writes the count and then eight keys per row, each named "Inven", the row index and the
		/// field. The loop stops at the first row whose value is 1 or less by setting i to the
		/// count. For values [240, 1, 300], only row 0 is saved.
		/// </summary>
		private static void SavePlayerInven()
		{
			PlayerPrefs.SetInt("InvenTotal", InvenTotal);
			for (int i=0; i<InvenTotal; i++)
			{
				if (Inventory[i,5]>1)
				{
				PlayerPrefs.SetFloat("Inven"+i+"SlotType", Inventory[i,0]);
				PlayerPrefs.SetFloat("Inven"+i+"ID", Inventory[i,1]);
				PlayerPrefs.SetFloat("Inven"+i+"Stat1", Inventory[i,2]);
				PlayerPrefs.SetFloat("Inven"+i+"Stat2", Inventory[i,3]);
				PlayerPrefs.SetFloat("Inven"+i+"Stat3", Inventory[i,4]);
				PlayerPrefs.SetFloat("Inven"+i+"Value", Inventory[i,5]);
				PlayerPrefs.SetFloat("Inven"+i+"Rarity", Inventory[i,6]);
				PlayerPrefs.SetFloat("Inven"+i+"Level", Inventory[i,7]);
				}
				else
					i=InvenTotal;
			}
		}

		/// <summary>
		/// Reads the saved count, then reads that many rows back. Unity's PlayerPrefs getters
		/// return 0 for missing keys, so rows never saved come back as zeros. Rows past the count
		/// are not touched.
		/// </summary>
		private static void LoadPlayerInven()
		{
			InvenTotal = PlayerPrefs.GetInt("InvenTotal");
			
			for (int i=0; i<InvenTotal; i++)
			{
				Inventory[i,0] = PlayerPrefs.GetFloat("Inven"+i+"SlotType");
				Inventory[i,1] = PlayerPrefs.GetFloat("Inven"+i+"ID");
				Inventory[i,2] = PlayerPrefs.GetFloat("Inven"+i+"Stat1");
				Inventory[i,3] = PlayerPrefs.GetFloat("Inven"+i+"Stat2");
				Inventory[i,4] = PlayerPrefs.GetFloat("Inven"+i+"Stat3");
				Inventory[i,5] = PlayerPrefs.GetFloat("Inven"+i+"Value");
				Inventory[i,6] = PlayerPrefs.GetFloat("Inven"+i+"Rarity");
				Inventory[i,7] = PlayerPrefs.GetFloat("Inven"+i+"Level");
			}
		}

		/// <summary>
		/// Builds a tooltip from rarity text and category text. Shop and inventory lookups return
		/// an empty string for −1 or for an index at or past the count; equipped lookups take a
		/// slot from 0 to 8 without that check.
		/// </summary>
		public static string GetItemDesc(int InvenID, bool Shop, bool Equipped)
		{
			int A=0;
			int B=0;
			int C=0;
			string Desc= string.Empty;
			string DescAdd = string.Empty;

			if (Equipped==false)
			{
				if (Shop==true)
				{
						if (InvenID>= ShopInvenTotal || InvenID == -1)
								return string.Empty;
					
					A = (int)ShopInventory[InvenID, 0];
					B = (int)ShopInventory[InvenID, 1];
					C = (int)ShopInventory[InvenID,6];
				}
				else
				{
						if (InvenID>= InvenTotal || InvenID== -1)
								return string.Empty;
					
					A = (int)Inventory[InvenID, 0];
					B = (int)Inventory[InvenID, 1];
					C = (int)Inventory[InvenID,6];
				}
			}
			
			if (Equipped==true)
			{
					A = (int)EquippedItems[InvenID, 0];
					B = (int)EquippedItems[InvenID, 1];
					C = (int)EquippedItems[InvenID,6];
			}

			switch (A)
			{
				case 0:	/// Weapons
					switch (B)
					{
						case 1:	//Bullet
							Desc = Strings.GetToolTipWeapon1();
							break;
						case 2:	//Energy Ball
							Desc = Strings.GetToolTipWeapon2();
							break;
						case 3:	//Auto Cannon
							Desc = Strings.GetToolTipWeapon3();
							break;
						case 4:	//HE
							Desc = Strings.GetToolTipWeapon4();
							break;
						case 5:	//Plasma GS
							Desc = Strings.GetToolTipWeapon5();
							break;
						case 6:	//Plasma
							Desc = Strings.GetToolTipWeapon6();
							break;
						case 101:	//Rocket
							Desc = Strings.GetToolTipWeapon101();
							break;
						case 102:	//Missle
							Desc = Strings.GetToolTipWeapon102();
							break;
					}
				
					break;
				case 1://Hulls
					switch (B)
					{
					case 1:	//Light
						Desc = Strings.GetToolTipHullL();
						break;
					case 2:	//Normal
						Desc = Strings.GetToolTipHull();
						break;
					case 3:	//Heavy
						Desc = Strings.GetToolTipHullH();
						break;
					}
					break;

				case 2: ///Sheild
					switch (B)
					{
						case 1:	//Light
							Desc = Strings.GetToolTipShieldL();
							break;
						case 2:	//Normal
							Desc = Strings.GetToolTipShield();
							break;
						case 3:	//Heavy
							Desc = Strings.GetToolTipShieldH();
							break;
					}
					break;

				case 3:	//Generator
					switch (B)
					{
						case 1:	//Regular
							Desc = Strings.GetToolTipGenerator1();
							break;
						case 2:	//Low powered
							Desc = Strings.GetToolTipGenerator2();
							break;
						case 3:	//High powered
							Desc = Strings.GetToolTipGenerator3();
							break;
						case 4:	//Reflectors
							Desc = Strings.GetToolTipGenerator4();
							break;
						case 5:	//Damping Field
							Desc = Strings.GetToolTipGenerator5();
							break;
						case 6:	//Thrusters
							Desc = Strings.GetToolTipGenerator6();
							break;
						case 7:	//Loot
							Desc = Strings.GetToolTipGenerator7();
							break;
						case 8:	//Legendary
							Desc = Strings.GetToolTipGenerator8();
							break;
					}
					break;
			}

			// Rarity 0 to 4 maps to GetToolTipRarity1 to 5, one number higher. A heavy hull
			// (category 1, subtype 3) at rarity 2 yields GetToolTipRarity3() + " " +
			// GetToolTipHullH(). An unknown subtype leaves Desc empty, so the result ends with the
			// space.
			switch (C)
			{
				case 0:
					DescAdd = Strings.GetToolTipRarity1();
					break;
				case 1:
					DescAdd = Strings.GetToolTipRarity2();
					break;
				case 2:
					DescAdd = Strings.GetToolTipRarity3();
					break;
				case 3:
					DescAdd = Strings.GetToolTipRarity4();
					break;
				case 4:
					DescAdd = Strings.GetToolTipRarity5();
					break;
			}

			return DescAdd +" "+ Desc;
		}
		/// <summary>
		/// Returns a label followed by the value in column 2: damage for weapons, HP for hulls and
		/// shields, and refire for generators, whose label also depends on the subtype. The float
		/// is appended through the default conversion, which follows the current culture.
		/// </summary>
		public static string GetItemDescStat1(int InvenID, bool Shop, bool Equipped)
		{
			int A;
			int B;
			float C;
			string Desc = string.Empty;

			if (Equipped==false)
			{
				if (Shop==true)
				{
					if (InvenID>= ShopInvenTotal || InvenID == -1)
						return string.Empty;
					
					A = (int)ShopInventory[InvenID, 0];
					B = (int)ShopInventory[InvenID, 1];
					C = ShopInventory[InvenID, 2];
				}
				else
				{
					if (InvenID>= InvenTotal || InvenID== -1)
						return string.Empty;
					
					A = (int)Inventory[InvenID, 0];
					B = (int)Inventory[InvenID, 1];
					C = Inventory[InvenID, 2];
				}
			}
			else
			{
				A = (int)EquippedItems[InvenID, 0];
				B = (int)EquippedItems[InvenID, 1];
				C = EquippedItems[InvenID, 2];
			}
			
			switch (A)
			{
			case 0: ///Dmg
				Desc = Strings.GetToolTipWS1();
				break;

			case 1://HP
				Desc = Strings.GetToolTipHS1();
				break;
				
			case 2:
				Desc = Strings.GetToolTipSS1();
				break;
				
			case 3://refire
				Desc = Strings.GetToolTipGS1(B);
				break;
			}

			return Desc + " " + C;
		}

		/// <summary>
		/// Uses column 3: refire for weapons, weight for hulls, size type for shields and HP for
		/// generators, each after its category label.
		/// </summary>
		public static string GetItemDescStat2(int InvenID, bool Shop, bool Equipped)
		{
			int A;
			float B;
			string Desc = string.Empty;
			
			if (Equipped==false)
			{
				if (Shop==true)
				{
					if (InvenID>= ShopInvenTotal || InvenID == -1)
						return string.Empty;
					
					A = (int)ShopInventory[InvenID, 0];
					B = ShopInventory[InvenID, 3];
				}
				else
				{
					if (InvenID>= InvenTotal || InvenID== -1)
						return string.Empty;
					
					A = (int)Inventory[InvenID, 0];
					B = Inventory[InvenID, 3];
				}
			}
			else
			{
				A = (int)EquippedItems[InvenID, 0];
				B = EquippedItems[InvenID, 3];
			}
			
			switch (A)
			{
			case 0:
				Desc = Strings.GetToolTipWS2();
				break;
				
			case 1:
				Desc = Strings.GetToolTipHS2();
				break;
				
			case 2:
				Desc = Strings.GetToolTipSS2();
				break;
				
			case 3:
				Desc = Strings.GetToolTipGS2();
				break;
			}

			return Desc+ " " +B;
		}

		/// <summary>
		/// Uses column 4: muzzle velocity for weapons, regen for hulls and shields, and speed for
		/// generators.
		/// </summary>
		public static string GetItemDescStat3(int InvenID, bool Shop, bool Equipped)
		{
			int A;
			float B;
			string Desc = string.Empty;
			
			if (Equipped==false)
			{
				if (Shop==true)
				{
					if (InvenID>= ShopInvenTotal || InvenID == -1)
						return string.Empty;
					
					A = (int)ShopInventory[InvenID, 0];
					B = ShopInventory[InvenID, 4];
				}
				else
				{
					if (InvenID>= InvenTotal || InvenID== -1)
						return string.Empty;
					
					A = (int)Inventory[InvenID, 0];
					B = Inventory[InvenID, 4];
				}
			}
			else
			{
				A = (int)EquippedItems[InvenID, 0];
				B = EquippedItems[InvenID, 4];
			}
			
			switch (A)
			{
			case 0:
				Desc = Strings.GetToolTipWS3();
				break;
				
			case 1:
				Desc = Strings.GetToolTipHS3();
				break;
				
			case 2:
				Desc = Strings.GetToolTipSS3();
				break;


			case 3:
				Desc = Strings.GetToolTipGS3();
				break;
			}
			
			return Desc+ " " +B;
		}

		/// <summary>
		/// Picks an icon by category, subtype and rarity, where rarity 0 to 4 chooses the r1 to r5
		/// texture. Out-of-range shop or inventory indices, unknown subtypes and rarities outside 0
		/// to 4 all return null.
		/// </summary>
		public static Texture GetItemIcon(int InvenID, bool Shop, bool Equipped)
		{
			int A=0;
			int B=0;
			int C=0;

			if (Equipped==false)
			{
				if (Shop==true)
				{
					if (InvenID>= ShopInvenTotal || InvenID== -1)
						return null;

					A = (int)ShopInventory[InvenID, 0];
					B = (int)ShopInventory[InvenID, 1];
					C = (int)ShopInventory[InvenID, 6];
				}
				else
				{
					if (InvenID>= InvenTotal || InvenID== -1)
						return null;

					A = (int)Inventory[InvenID, 0];
					B = (int)Inventory[InvenID, 1];
					C = (int)Inventory[InvenID, 6];
				}
			}
			else
			{				
				A = (int) EquippedItems[InvenID, 0];
				B = (int) EquippedItems[InvenID, 1];
				C = (int) EquippedItems[InvenID, 6];
			}
			
			switch (A)
			{
				case 0:	/// Weapons
					switch (B)
					{
					case 1:	//Bullet
						switch (C)
						{
							case 0:
								return R1Gun;
							case 1:
								return R2Gun;
							case 2:
								return R3Gun;
							case 3:
								return R4Gun;
							case 4:
								return R5Gun;

							default:
								break;
						}
						break;
						
					case 2:	//Energy Ball
						switch (C)
						{
							case 0:
								return R1Energy;
							case 1:
								return R2Energy;
							case 2:
								return R3Energy;
							case 3:
								return R4Energy;
							case 4:
								return R5Energy;
								
							default:
								break;
						}
						break;
						
					case 3:	//Auto Cannon
						switch (C)
						{
							case 0:
								return R1AutoCannon;
							case 1:
								return R2AutoCannon;
							case 2:
								return R3AutoCannon;
							case 3:
								return R4AutoCannon;
							case 4:
								return R5AutoCannon;
								
							default:
								break;
						}
						break;
						
					case 4://HE
						switch (C)
						{
							case 0:
								return R1HE;
							case 1:
								return R2HE;
							case 2:
								return R3HE;
							case 3:
								return R4HE;
							case 4:
								return R5HE;
								
							default:
								break;
						}
						break;
						
					case 5://GP
						switch (C)
						{
							case 0:
								return R1PlasmaGattling;
							case 1:
								return R2PlasmaGattling;
							case 2:
								return R3PlasmaGattling;
							case 3:
								return R4PlasmaGattling;
							case 4:
								return R5PlasmaGattling;
								
							default:
								break;
						}
						break;
						
					case 6://P
						switch (C)
						{
							case 0:
								return R1Plasma;
							case 1:
								return R2Plasma;
							case 2:
								return R3Plasma;
							case 3:
								return R4Plasma;
							case 4:
								return R5Plasma;
								
							default:
								break;
						}
						break;
						
					case 101:	//rocket
						switch (C)
						{
							case 0:
								return R1Rocket;
							case 1:
								return R2Rocket;
							case 2:
								return R3Rocket;
							case 3:
								return R4Rocket;
							case 4:
								return R5Rocket;
								
							default:
								break;
						}
					break;
					
					case 102:	//Missle
						switch (C)
						{
							case 0:
								return R1Missle;
							case 1:
								return R2Missle;
							case 2:
								return R3Missle;
							case 3:
								return R4Missle;
							case 4:
								return R5Missle;
								
							default:
								break;
						}
					break;
				}
					break;
				
				case 1://Hull
					switch (B)
					{
					case 1:	//Light
						
						switch (C)
						{
							case 0:
								return R1HullL;
							case 1:
								return R2HullL;
							case 2:
								return R3HullL;
							case 3:
								return R4HullL;
							case 4:
								return R5HullL;
								
							default:
								break;
						}
						break;
						
					case 2:	//Norm
						switch (C)
						{
							case 0:
								return R1Hull;
							case 1:
								return R2Hull;
							case 2:
								return R3Hull;
							case 3:
								return R4Hull;
							case 4:
								return R5Hull;
							default:
								break;
						}
						break;
						
						
					case 3:	//Heavy
						switch (C)
						{
							case 0:
								return R1HullH;
							case 1:
								return R2HullH;
							case 2:
								return R3HullH;
							case 3:
								return R4HullH;
							case 4:
								return R5HullH;
								
							default:
								break;
						}
						break;
					}
					break;
					
				case 2: ///Sheild
					switch (B)
					{
						case 1:	//Light
							
							switch (C)
							{
								case 0:
									return R1ShieldL;
								case 1:
									return R2ShieldL;
								case 2:
									return R3ShieldL;
								case 3:
									return R4ShieldL;
								case 4:
									return R5ShieldL;
									
								default:
									break;
							}
							break;
							
						case 2:	//Norm
							switch (C)
							{
								case 0:
									return R1Shield;
								case 1:
									return R2Shield;
								case 2:
									return R3Shield;
								case 3:
									return R4Shield;
								case 4:
									return R5Shield;
								default:
									break;
							}
							break;
							
							
						case 3:	//Heavy
							switch (C)
							{
								case 0:
									return R1ShieldH;
								case 1:
									return R2ShieldH;
								case 2:
									return R3ShieldH;
								case 3:
									return R4ShieldH;
								case 4:
									return R5ShieldH;
								default:
									break;
							}
							break;
					}
					break;


				// Generator subtype 1 uses the H set and subtype 2 the L set; every other subtype,
				// 0 included, uses the plain set.
				case 3:	//Generator
				switch (B)
				{
					case 1:	//Regular
						switch (C)
						{
							case 0:
								return R1GeneratorH;
							case 1:
								return R2GeneratorH;
							case 2:
								return R3GeneratorH;
							case 3:
								return R4GeneratorH;
							case 4:
								return R5GeneratorH;
							default:
								break;
						}
						break;
						
					case 2:	//Lowpower
						switch (C)
						{
							case 0:
								return R1GeneratorL;
							case 1:
								return R2GeneratorL;
							case 2:
								return R3GeneratorL;
							case 3:
								return R4GeneratorL;
							case 4:
								return R5GeneratorL;
							default:
								break;
						}
						break;
					default:
						switch (C)
						{
							case 0:
								return R1Generator;
							case 1:
								return R2Generator;
							case 2:
								return R3Generator;
							case 3:
								return R4Generator;
							case 4:
								return R5Generator;
							default:
								break;
						}
						break;
				}
				break;
			}
			return null;
		}

		/// <summary>
		/// Base damage per weapon subtype, with 1 for unlisted subtypes. GenerateGun multiplies it
		/// by Quality and Strength and adds 1.
		/// </summary>
		private static float GetBaseDamage (int WeaponID)
		{
			switch (WeaponID)
			{
			case 1:
				return 6f;
			case 2:
				return 9f;
			case 3:
				return 16f;
			case 4:
				return 5f;
			case 5:
				return 0.9f;

			case 6:
				return 8.5f;
			case 101:
				return 8.5f;	//rocket
			case 102:
				return 7f;
			}
			return 1;
		}

		/// <summary>
		/// Base refire per subtype, with 1 for unlisted subtypes. GenerateGun divides it by 1 +
		/// Quality/5.
		/// </summary>
		private static float GetBaseRefireRate (int WeaponID)
		{
			switch (WeaponID)
			{
			case 1:
				return 0.3f;
			case 2:
				return 0.5f;
			case 3:
				return 1.2f;
			case 4:
				return 1.4f;
			case 5:
				return 0.1f;
				
			case 6:
				return 0.8f;
			case 101:
				return 0.7f;
			case 102:
				return 0.95f;
			}
			return 1;
		}

		/// <summary>
		/// Base muzzle velocity per subtype, with 100 for unlisted subtypes. GenerateGun multiplies
		/// it by 1 + Quality/5.
		/// </summary>
		private static float GetMuzzleVel (int WeaponID)
		{
			switch (WeaponID)
			{
			case 1:
				return 200f;
			case 2:
				return 150f;
			case 3:
				return 350f;
			case 4:
				return 100f;
			case 5:
				return 175f;
				
			case 6:
				return 225f;
			case 101:
				return 15f;
			case 102:
				return 70f;
			}
			return 100;
		}

}
