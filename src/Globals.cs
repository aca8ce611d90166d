/*
 * Holds game-wide state in static fields that any scene can read, plus a MonoBehaviour whose Start
 * restores that state from PlayerPrefs. Start decodes saved progress into Chapter and Level and
 * maps the stored language number. It then classifies the platform, runs SetUp, and calls LoadData
 * when a save exists. Progress is stored as Chapter*10+Level, and SaveLevelUpdate raises it after
 * a win. Every ship selection goes through ShipChange, which sets the ship type and weapon count
 * in InvenControl. SaveData and LoadData use the same "EquippedItem" and "Inven" key formats.
 */
using UnityEngine;

public class Globals : MonoBehaviour 
{
	//Sound Settings
	public static float MusicVol = 0.7f;
	public static float EffectsVol = 0.7f;


	//Level
	public static float LevelModifier = 1;
	public static float DropRate = 0.27f;
	public static float StaticScrollSpeed = 0.1f; //Old Var
	public static float UIScaling = 1.0f;
	public static float EmissionMod = 1.0f;
	public static int ContentLevel = 1; // Old Var


	//Current Level
	public static int CurrentLevel = 0;

	//Ad Settings
	public static int NextAdCounter = 0;
	public static int LevelsSinceAd = 0;

	//Player Data

	public static int Credits = 0;

	/// <summary>
	/// ShipLocks gets its length of 5 from this value when the class initializes. ChangeShip later
	/// overwrites ShipsTotal with the highest selectable index, but the array length stays 5.
	/// </summary>
	public static int ShipsTotal = 5; //Set for the nummber of unlockable ships
	public static int UnlockedShips = 0;
	public static bool[] ShipLocks = new bool[ShipsTotal]; //Locks for ships

	public static int CurrentShip = 0;
	public static int PlayerProgress = 0;

	//Game Logic
	public static int ActiveHostileAgents = 0;
	public static int ActiveAllyAgents = 0;
	public static int Level = 1;
	public static int Chapter = 1;

	/// <summary>
	/// Holds the raw stored language number only while Start decodes it. SavePrefs uses a local
	/// variable of the same name instead.
	/// </summary>
	private int Lang;

	public static bool isMobile = false;
	public static bool isPC = false;

	public static bool isConsoleX = false;
	public static bool isConsoleP = false;

	public static bool isWeb = false;

	public static bool BallInPlay = false;
	public static bool GameOver = false;
	public static bool Win = false;
	public static bool ADPlayed = false;
	public static bool First = true;
	public static bool Pause = false;

	public static ShipType PlayerShipType;

	public enum ShipType 
	{
		PlayerHuman = 0,
		PlayerAdvHuman = 1,
		PlayerHumanAdvLight = 2,
		AIHuman = 3,
		AIHumanBomber = 4,
		AIDroneType1 = 5,
		AIDroneType2 = 6,
		AIAlienMercLight = 7,
		AIAlienCresent = 8,
		AIDroneCarrier = 9,
		AIAlienOverseer = 10,
		AlienMedium = 11,
		AllyOverseer = 12,
		AlienLargeCommand = 13,
		AlienCapital = 14,
		AllyAlien = 15,
		PlayerMerc = 16,
		PlayerAllyAlien = 17,
	};
	
	public enum LanguageType 
	{
		Undefined = 0,
		English = 1,
		French = 2,
		German = 3,
		Spanish = 4,
		Italian = 5,
		Russian = 6,
		Chinese = 7,
		Korean = 8,
		Japanese =9
    };

	/// <summary>
	/// While this is Undefined, SetUp loads the "Language" scene.
	/// </summary>
	public static LanguageType Language = LanguageType.Undefined;
	
	public enum DriftDirection 
	{
		Left = 0,
		Right = 1,
		Up = 2,
		Down = 3
    };
	public static DriftDirection Drift = DriftDirection.Left;

	public static bool ForceDeath = false;

	public static bool Loaded = false;

	public static bool PlayAd  = false;

	void Start()
	{
		// GetInt returns 0 when the key is absent. A stored 23 decodes to Chapter 2 and Level 3,
		// and a stored 10 decodes to Chapter 1 and Level 0.
		PlayerProgress = PlayerPrefs.GetInt("Progress");
		Level = 0;
		Chapter = 1;

		if(PlayerProgress !=0)
		{
			Chapter = PlayerProgress / 10;
			Level = PlayerProgress - (Chapter * 10);
        }
        else
        {
			// With no saved progress, Level stays 0 and progress starts at 10, which is Chapter 1,
			// Level 0.
			PlayerProgress = 10;
        }

		Lang = PlayerPrefs.GetInt("Language");

		// Stored 8 maps to Japanese and 9 maps to Korean, matching what SavePrefs and SetLanguage
		// write rather than the enum's own values (Korean = 8, Japanese = 9). A number outside 0-9
		// leaves Language unchanged.
		switch (Lang)
		{
		case 0:
			Language = LanguageType.Undefined;
			break;
		case 1:
			Language = LanguageType.English;
			break;
		case 2:
			Language = LanguageType.French;
			break;
		case 3:
			Language = LanguageType.German;
			break;
		case 4:
			Language = LanguageType.Spanish;
			break;
		case 5:
			Language = LanguageType.Italian;
			break;
		case 6:
			Language = LanguageType.Russian;
			break;
		case 7:
			Language = LanguageType.Chinese;
			break;
		case 8:
			Language = LanguageType.Japanese;
			break;
		case 9:
			Language = LanguageType.Korean;
			break;
        }
		SetDeviceType();
		SetUp();
	

		if (PlayerPrefs.GetInt("SavedData")!=0)
		{
			LoadData();
        }

		// Stepping the ship up and then down reruns ShipChange and SetUpPlayerShip. It lands back
		// on the same index whenever CurrentShip is within 0..ShipsTotal. For example, ship 0 with
		// ShipsTotal 0 goes up to 1, wraps to 0, goes down to -1, and wraps back to 0.
		if (InvenControl.EquippedItems[0,4]==0)
        {
			print("Invalid Weaponry");
			ChangeShip(true);
			ChangeShip(false);
		}

    }

	/// <summary>
	/// Acts only when Level is nonzero and Win is set. Level is incremented even when nothing is
	/// saved. Example: Chapter 2, Level 3, progress 23 gives Level 4, and 24 &gt; 23 saves 24 and
	/// returns true. Replaying Chapter 1 Level 2 against progress 24 gives 13, returns false, and
	/// leaves Win true. Level 9 becoming 10 in Chapter 2 saves 30, which Start decodes as Chapter
	/// 3, Level 0.
	/// </summary>
	public static bool SaveLevelUpdate()
	{
		if (Level != 0)
        {
			if (Win)
            {
				Level ++;
			
				if((Chapter * 10) + Level > PlayerProgress)
				{
					PlayerProgress = (Chapter * 10) + Level;
					PlayerPrefs.SetInt("Progress",PlayerProgress);
					Win = false;
					return true;
				}
            }
        }

		return false;
    }
	/// <summary>
	/// Writes PlayerProgress as it stands, without the comparison SaveLevelUpdate makes.
	/// </summary>
	public static void SaveLevel()
	{
		PlayerPrefs.SetInt("Progress",PlayerProgress);
	}

	public static bool CompareFloat( float Subject, float Test, float Tollerance)
	{
		// Both bounds are strict, so a value exactly at Test ± Tollerance returns false. A
		// tolerance of 0 never matches: Subject 1.0, Test 1.2, Tollerance 0.2 fails because 1.0 >
		// 1.0 is false.
		if ( Subject > Test - Tollerance && Subject < Test + Tollerance)
			return true;
		else
			return false;
	}
	public static void SetDeviceType()
	{
		// Platforms not listed, such as the macOS editor, leave every device flag as it was.
		switch (Application.platform)
		{
			case RuntimePlatform.Android:
				ThisIsMobile();
				break;
			case RuntimePlatform.IPhonePlayer:
				ThisIsMobile();
				break;
			case RuntimePlatform.BlackBerryPlayer:
				ThisIsMobile();
				break;
			case RuntimePlatform.WP8Player:
				ThisIsMobile();
				break;
			case RuntimePlatform.LinuxPlayer:
				ThisIsPC();
				break;
			case RuntimePlatform.WindowsEditor:
				ThisIsPC();
				break;
			case RuntimePlatform.WindowsPlayer:
				ThisIsPC();
				break;
			case RuntimePlatform.WindowsWebPlayer:
				ThisIsPC();
				break;
			case RuntimePlatform.OSXPlayer:
				ThisIsPC();
				break;
			case RuntimePlatform.WebGLPlayer:
				ThisIsPC();
				break;
			case RuntimePlatform.PS3:
				ThisIsConsoleP();
				break;
			case RuntimePlatform.PS4:
				ThisIsConsoleP();
				break;
			case RuntimePlatform.XBOX360:
				ThisIsConsoleX();
				break;
			case RuntimePlatform.XboxOne:
				ThisIsConsoleX();
				break;
		}

		// The order matters because web builds also set isPC. The PC check sets 0.5 first, then
		// the isWeb check restores 1.0.
		if (isPC)
			UIScaling = 0.5f;
		
		if (isWeb)
			UIScaling = 1.0f;
		
		if (isMobile)
			UIScaling = 1.0f;

		if (isConsoleP)
			UIScaling = 1.0f;

		if (isConsoleX)
			UIScaling = 1.0f; 
	}

	private static void ThisIsMobile()
	{
		isMobile = true;
		isPC = false;
		isConsoleP = false;
		isConsoleX = false;
		// Mobile builds are locked to landscape.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
    }

	private static void ThisIsPC()
	{
		isMobile = false;
		isPC = true;
		isConsoleP = false;
		isConsoleX = false;
		
		// isWeb is only ever set to true here, never cleared.
		if (Application.platform ==  RuntimePlatform.WindowsWebPlayer ||Application.platform ==  RuntimePlatform.WebGLPlayer)
		{
			isWeb = true;

        }
	}

	private static void ThisIsConsoleP()
	{
		isMobile = false;
		isPC = false;
		isConsoleP = true;
		isConsoleX = false;
	}

	private static void ThisIsConsoleX()
	{
		isMobile = false;
		isPC = false;
		isConsoleP = false;
		isConsoleX = true;
	}

	/// <summary>
	/// SetUp always ends on ship 0. ShipChange already calls SetUpPlayerShip, so it runs twice
	/// here. LoadData, when it runs afterwards, replaces ship 0 with the saved ship.
	/// </summary>
	public static void SetUp()
	{
		if(First && PlayerPrefs.GetInt("SavedData")==0)
         { 
			// The first run with no saved data forces full volume and writes it to PlayerPrefs,
			// so LoadData later reads these values back rather than zeros. Later calls, and runs
			// with saved data, keep the stored settings.
			PlayerShipType = ShipType.PlayerHuman;
			EffectsVol = 1.0f;
			MusicVol = 1.0f;
			EmissionMod = 1.0f;
			PlayerPrefs.SetFloat("EffectsVolume", EffectsVol);
			PlayerPrefs.SetFloat("MusicVolume", MusicVol);
			PlayerPrefs.SetFloat("EmissionMod", EmissionMod);
		}
		First = false;

		//The language option.... i have to check if it passed the code at start.. cuz it might be instatiated
		if (Language == LanguageType.Undefined)
			Application.LoadLevel("Language");

		SetShip(0);
		InvenControl.SetUpPlayerShip();

	}

	/// <summary>
	/// Setting SavedData to 1 makes the next Start call LoadData and makes SetUp skip its first-run
	/// defaults. The switch covers every enum value, so the initial 1 is always replaced.
	/// </summary>
	public static void SavePrefs()
	{
		PlayerPrefs.SetFloat("EffectsVolume", EffectsVol);
		PlayerPrefs.SetFloat("MusicVolume", MusicVol);
		PlayerPrefs.SetFloat("EmissionMod", EmissionMod);
		PlayerPrefs.SetInt("SavedData", 1);
		
		int Lang = 1;
		
		switch (Language)
		{
		case LanguageType.Undefined:
			Lang = 0;
			break;
		case LanguageType.English:
			Lang = 1;
			break;
		case LanguageType.French:
			Lang = 2;
			break;
		case LanguageType.German:
			Lang = 3;
			break;
		case LanguageType.Spanish:
			Lang = 4;
			break;
		case LanguageType.Italian:
			Lang = 5;
			break;
		case LanguageType.Russian:
			Lang = 6;
			break;
		case LanguageType.Chinese:
			Lang = 7;
			break;
		case LanguageType.Japanese:
			Lang = 8;
			break;
		case LanguageType.Korean:
			Lang = 9;
			break;
		}

		PlayerPrefs.SetInt("Language", Lang);
	}

	/// <summary>
	/// Resets the counter that EnemyOutOfBounds advances, and sets the limit it checks against.
	/// </summary>
	public static void SetUpSlipAllowance(int AllowedSlips)
	{
		EnemiesSliped =0;
		EnemySlipAllowance = AllowedSlips;
	}

	/// <summary>
	/// ShipsTotal becomes the highest selectable index (0-4) from the thresholds progress &gt; 15,
	/// &gt; 38, &gt; 56 and &gt; 57. ShipLocks is not consulted. Example: progress 40 gives 2, so
	/// moving up from ship 2 wraps to 0 and moving down from 0 wraps to 2.
	/// </summary>
	public static void ChangeShip(bool Up)
	{
		ShipsTotal = 0;

		if(PlayerProgress > 15)
			ShipsTotal ++ ;
		
		if(PlayerProgress > 38)
			ShipsTotal ++ ;
		
		if(PlayerProgress > 56)
			ShipsTotal ++ ;

		if(PlayerProgress > 57)
			ShipsTotal ++ ;
		
		int Temp = CurrentShip;
		
		if (Up)
			Temp ++;
		else
			Temp --;
		
		if (Temp > ShipsTotal)
			Temp = 0;
		
		if (Temp < 0)
			Temp = ShipsTotal;
		
		CurrentShip = Temp;
		ShipChange();
	}

	/////////////ItemWorks

	private static void SetShip(int ShipID)
	{
		CurrentShip = ShipID;
		ShipChange();
	}

	private static void ShipChange()
	{
		// The weapon count is captured before the switch so a move to a ship with fewer slots (4
		// to 3) can strip an item. A CurrentShip outside 0-4 leaves the type and count unchanged.
		int Ws = InvenControl.PlayerWeaponsTotal;
		
		switch (CurrentShip)
		{
		case 0:
			PlayerShipType = ShipType.PlayerHuman;
			InvenControl.PlayerWeaponsTotal = 3;
			break;
		case 1:
			PlayerShipType = ShipType.PlayerAdvHuman;
			InvenControl.PlayerWeaponsTotal = 4;
			break;
		case 2:
			PlayerShipType = ShipType.PlayerMerc;
			InvenControl.PlayerWeaponsTotal = 3;
			break;
		case 3:
			PlayerShipType = ShipType.PlayerAllyAlien;
			InvenControl.PlayerWeaponsTotal = 4;
			break;
		case 4:
			PlayerShipType = ShipType.PlayerHumanAdvLight;
			InvenControl.PlayerWeaponsTotal = 4;
			break;
		}
		
		if (Ws > InvenControl.PlayerWeaponsTotal)
			InvenControl.StripItem(3);
		
		InvenControl.SetUpPlayerShip();
	}

	public static void LoadData()
	{
		// The Loaded flag limits LoadData to one run per session. Repeated Start calls therefore
		// do not add inventory items again.
		if(!Loaded)
		{
			if (PlayerPrefs.GetInt("SavedData")!=0)
			{
				EffectsVol = PlayerPrefs.GetFloat("EffectsVolume");
				MusicVol = PlayerPrefs.GetFloat("MusicVolume");
				EmissionMod = PlayerPrefs.GetFloat("EmissionMod");
			}
			PlayerPrefs.SetInt("SavedData", (1));

			Credits = PlayerPrefs.GetInt("Credits");
			// SetShip runs before EquippedItems is read below, so the ShipChange it triggers works
			// with the equipment held before loading. The next line overwrites the Chapter that
			// Start decoded from progress.
			SetShip(PlayerPrefs.GetInt("CurrentShip"));
			Chapter = PlayerPrefs.GetInt("Chapter");

			for (int iLoop1=0; iLoop1 < ShipLocks.Length ; iLoop1 ++)
			{
				int Checker = PlayerPrefs.GetInt("ShipUnlock" + iLoop1);
				
				if (Checker==0)
				{
					ShipLocks[iLoop1] = false;
				}
				else
				{
					ShipLocks[iLoop1] = true;
					UnlockedShips ++;
				}
			}

			// When slot 0 was never saved as unlocked, all five ships are unlocked but
			// UnlockedShips grows by only one.
			if (ShipLocks[0]==false)
			{
				ShipLocks[0] = true;
				ShipLocks[1] = true;
				ShipLocks[2] = true;
				ShipLocks[3] = true;
				ShipLocks[4] = true;
				UnlockedShips ++;
			}

			// Rows 0-5 are weapon rows, and column 1 holds a weapon code that is mapped to a
			// ProjType. Codes other than 1-6, 101 and 102 leave that PlayerWeapons entry
			// unchanged. Rows 6-8 are copied below without any mapping.
			for (int iLoop1=0; iLoop1 < 6; iLoop1 ++)
			{
				for (int iLoop2=0; iLoop2 < 8; iLoop2 ++)
				{
					InvenControl.EquippedItems[iLoop1, iLoop2] =  PlayerPrefs.GetFloat("EquippedItem" + iLoop1 + "/" + iLoop2);
				}

				if (iLoop1 < 6)
				{

					switch ((int)InvenControl.EquippedItems[iLoop1, 1])
					{
					case 1:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.BasicBullet;

						break;
					case 2:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.EnergyBallBlue;
						
						break;
					case 3:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.AutoCannon;
						
						break;
					case 4:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.TimedBomb;
						
						break;
					case 5:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.GattlingPlasma;
						
						break;
					case 6:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.PlasmaGun;
						
						break;
					case 101:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.Rocket;
						
						break;
					case 102:
						InvenControl.PlayerWeapons[iLoop1] = Projectile.ProjType.Missle;
						break;
					}
				}
			}

			for (int iLoop1=6; iLoop1 < 9; iLoop1 ++)
			{
				for (int iLoop2=0; iLoop2 < 8; iLoop2 ++)
				{
					InvenControl.EquippedItems[iLoop1, iLoop2] =  PlayerPrefs.GetFloat("EquippedItem" + iLoop1 + "/" + iLoop2);
				}
			}

			// Reads MaxInvenSize-1 entries of 8 floats each, so MaxInvenSize must be at least 8 or
			// Storage overflows. AddItem is called for every entry, including all-zero ones.
			for (int iLoop1=0; iLoop1 < InvenControl.MaxInvenSize-1; iLoop1 ++)
			{
				float[] Storage = new float[InvenControl.MaxInvenSize];
				
				for (int iLoop2=0; iLoop2 < 8; iLoop2 ++)
				{
					Storage[iLoop2] = PlayerPrefs.GetFloat("Inven" + iLoop1 + "/" + iLoop2);
				}
				
				InvenControl.AddItem(Storage[0],Storage[1],Storage[2],Storage[3],Storage[4],Storage[5],Storage[6],Storage[7],false);
			}

			Loaded = true;
        }

	}

	/// <summary>
	/// Writes all 9x8 equipment values and each inventory entry under the same keys LoadData reads.
	/// Volumes and language are written separately by SavePrefs.
	/// </summary>
	public static void SaveData()
	{
		PlayerPrefs.SetInt("SavedData", (1));
		
		PlayerPrefs.SetInt("CurrentShip", CurrentShip);
		
		for(int iLoop2=0;iLoop2<ShipLocks.Length;iLoop2++)
		{
			bool Checker = ShipLocks[iLoop2];
			
			if (Checker==false)
				PlayerPrefs.SetInt("ShipUnlock" + iLoop2, 0);
			if (Checker==true)
				PlayerPrefs.SetInt("ShipUnlock" + iLoop2, 1);
		}

		PlayerPrefs.SetInt("Credits", Credits);
		
		for (int iLoop1=0; iLoop1 < 9 ; iLoop1 ++)
		{
			for (int iLoop2=0; iLoop2 < 8; iLoop2 ++)
			{
				PlayerPrefs.SetFloat("EquippedItem" + iLoop1 + "/" + iLoop2, InvenControl.EquippedItems[iLoop1, iLoop2]);
			}
		}
		
		for (int iLoop1=0; iLoop1 < InvenControl.MaxInvenSize -1; iLoop1 ++)
		{
			// Every entry is written, empty ones as zeros, so one sold since the last save does
			// not come back when LoadData reads its key.
			for (int iLoop2=0; iLoop2 < 8; iLoop2 ++)
			{
				PlayerPrefs.SetFloat("Inven" + iLoop1 + "/" + iLoop2, InvenControl.Inventory[iLoop1, iLoop2]);
			}
		}
	}

	public static void SetLanguage()
	{
		// Uses the same numbers as SavePrefs. Undefined writes nothing, so the previously stored
		// value remains.
		switch (Language)
		{
		case LanguageType.English:
			PlayerPrefs.SetInt("Language", 1);
			break;
		case LanguageType.French:
			PlayerPrefs.SetInt("Language", 2);
			break;
		case LanguageType.German:
			PlayerPrefs.SetInt("Language", 3);
			break;
		case LanguageType.Spanish:
			PlayerPrefs.SetInt("Language", 4);
			break;
		case LanguageType.Italian:
			PlayerPrefs.SetInt("Language", 5);
			break;
		case LanguageType.Russian:
			PlayerPrefs.SetInt("Language", 6);
			break;
		case LanguageType.Chinese:
			PlayerPrefs.SetInt("Language", 7);
			break;
		case LanguageType.Japanese:
			PlayerPrefs.SetInt("Language", 8);
			break;
		case LanguageType.Korean:
			PlayerPrefs.SetInt("Language", 9);
			break;
		}
	}

	public static void LoadLevelSettings(int LevelNum)
	{
		CurrentLevel = LevelNum;
	}

	public static string GetShipName(int Index)
	{
		
		// Indexes 0-4 map to the five ship names, and any other index returns an empty string.
		switch(Index)
		{
		case 0: 
			return Strings.GetShipName1();
		case 1: 
			return Strings.GetShipName2();
		case 2: 
			return Strings.GetShipName3();
		case 3: 
			return Strings.GetShipName4();
		case 4: 
			return Strings.GetShipName5();
		}
		return "";
	}


	////////////////////OddBallStuff

	public static int EnemySlipAllowance = 0;
	public static int EnemiesSliped = 0;
	
	public static void EnemyOutOfBounds()
    {
		// Slips count only in Chapter 2, Level 4. The game ends once the count reaches the
		// allowance, so with the default allowance of 0 the first slip ends it. The main camera
		// must carry a GameOver component.
		if ( Chapter == 2 && Level == 4)
        {
			EnemiesSliped ++;
			
			if(EnemiesSliped >= EnemySlipAllowance)
            {
				Camera.main.GetComponent<GameOver>().ForceGameOver();
            }
        }
		
	}

	public static void PauseHandler()
	{
		// Each call flips Pause and then sets timeScale to exactly 0 or 1, replacing any other
		// time scale in effect.
		if (Pause == true )
		{
			Pause = false;
		}
		else 
		{
			Pause = true;
        }

		if (Pause == true)
			Time.timeScale = 0;
		else
			Time.timeScale = 1;	
	}
}
