/*
 * Shows the epilogue briefing for the current chapter as scrollable text and then moves on. Start
 * forces Globals.Level to 9, caches the level and chapter, plays music track 0, adds 2 to
 * Globals.PlayerProgress and saves. On every GUI event, OnGUI fetches the briefing text again and
 * splits off its heading with SplitBriefNum. It then draws the text and the overlays in a fixed
 * order. Update scrolls with the mouse wheel within GetScrollMax. Escape, Backspace or a click on
 * the back button leaves the screen: chapter 5 goes to "MM", and any other chapter goes to
 * "Inventory" after Chapter is incremented and Level reset to 0.
 */
using UnityEngine;

public class GUIEpilogue : MonoBehaviour
{
	public MenuClick Click;
	
    public Texture BG;
	public Texture Back;
	public Texture Title;
	public Texture ScrollUp;
	public Texture ScrollDown;
	public Texture StaticEffect;
	public Texture BriefMaskBG;

	private string Brief = string.Empty;
	private string BriefNum = string.Empty;
	
	private Rect BackR;
	private Rect StaticEff1;
	private Rect StaticEff2;
	private Rect TitleR;
	private Rect SubTitleR;
	private Rect ScrUp;
	private Rect ScrDown;
	
	private Rect BriefingText;
	
	/// <summary>
	/// Pixels per scroll step; at a ScrollCount of 4 the text sits 100 pixels higher.
	/// </summary>
	private int ScrollOffset = 25;
	private int ScrollCount;
	private int ScrollMax;
	
	private int LevelNum;
	private int ChapNum;
	
	private float Width = Screen.width;
	private float Height = Screen.height;

	void Start()
	{
		StaticEff1 = new Rect(0, 0, Width, Height);
		StaticEff2 = new Rect(0, Height, Width, Height);
		
		// Set before LevelNum reads it, so OnGUI asks Briefings for level 9 of the current
		// chapter.
		Globals.Level = 9;
		
		LevelNum = Globals.Level;
		ChapNum = Globals.Chapter;
		
		MusicHandler.PlayMusic(0);
		
		// Start runs on each load of this scene, so every visit adds 2 and saves.
		Globals.PlayerProgress += 2;
		Globals.SaveLevelUpdate();
	}
	
	void Update()
	{
		// Recomputed every frame from the current chapter and language.
		ScrollMax = GetScrollMax();

		// Each frame with a nonzero wheel axis moves one step, clamped between 0 and ScrollMax.
		if(Input.GetAxis("Mouse ScrollWheel") > 0 && ScrollCount > 0)
			ScrollCount--;
		
		if(Input.GetAxis("Mouse ScrollWheel") < 0 && ScrollCount < ScrollMax)
			ScrollCount++;
		
		// Same exit logic as the back button below.
		if(Input.GetKey(KeyCode.Escape) || Input.GetKey(KeyCode.Backspace))
		{
			CombatSounds.ClickEffect();
			
			if(Globals.Chapter == 5)
			{
				Application.LoadLevel("MM");
			}
			else
			{
				Application.LoadLevel("Inventory");
				// Chapter and Level change in the same frame as the LoadLevel call.
				Globals.Chapter++;
				Globals.Level = 0;
			}
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 Temp = Input.mousePosition;
			Vector2	TempPos = new Vector2(Temp.x, Temp.y);
			
			// Flips the mouse's bottom-up y into GUI top-down y, as in the credits screen.
			TempPos.y = -(TempPos.y - Height);
			
			if(TempPos.x > BackR.x && TempPos.x < BackR.xMax && TempPos.y > BackR.y && TempPos.y < BackR.yMax)
			{
				CombatSounds.ClickEffect();
				
				if(Globals.Chapter == 5)
				{
					Application.LoadLevel("MM");
				}
				else
				{
					Application.LoadLevel("Inventory");
					Globals.Chapter++;
					Globals.Level = 0;
				}
			}
		}
	}
	
	void OnGUI()
	{
		// Reloaded on each call because SplitBriefNum cuts the front off Brief. Without the
		// reload, each call would trim further into the text.
		Brief = Briefings.GetMissionBrief(LevelNum, ChapNum);
		
		SplitBriefNum();
		
		TitleR = new Rect(0, Height * 0.05f, Width, Height * 0.07f);
		SubTitleR = new Rect(0, Height * 0.101f, Width, Height * 0.1f);
		BackR = new Rect(Width * 0.9f, 0 , Width * 0.1f, Height * 0.14f);
		ScrUp = new Rect(Width * 0.85f, Height * 0.4f, Width * 0.1f, Height * 0.1f);
		ScrDown = new Rect(Width * 0.85f, Height * 0.55f, Width * 0.1f, Height * 0.1f);
		
		// OnGUI runs for every GUI event; the static moves on the repaint pass, once a frame.
		if (Event.current.type == EventType.Repaint)
		{
			StaticEff1.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
			StaticEff2.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
		}
	
		if(StaticEff1.y < -Height)
		{
			StaticEff1.y += 2 * Height;
		}
	
		if(StaticEff2.y < -Height)
		{
			StaticEff2.y += 2 * Height;
		}
		
		// A rect three screens tall whose top rises by 25 pixels per step. With Height 600, the
		// top is at 120 - 25*ScrollCount.
		BriefingText = new Rect(Width * 0.075f, Height * 0.2f - ScrollOffset * ScrollCount , Width * 0.725f, Height * 3);
		
		GUIDrawText.DrawTextFullBorderShake(BriefingText, GUIStyles.BriefingText, new Color32(26,255,0,50), 1, Brief);
		// The mask is drawn after the briefing text and before the title, so it covers the text
		// where it is opaque while the title and heading stay visible.
		GUI.DrawTexture(new Rect(0, 0, Width, Height), BriefMaskBG);
		GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.Title, new Color32(26,255,0,50), 2, Strings.Briefing());
		GUIDrawText.DrawTextFullBorderShake(SubTitleR, GUIStyles.CentredSubTitle, new Color32(26,255,0,50), 2, BriefNum);
		
		// The static, frame and buttons are drawn last, so they sit over everything drawn earlier.
		GUI.DrawTexture(StaticEff1, StaticEffect);
		GUI.DrawTexture(StaticEff2, StaticEffect);
		GUI.DrawTexture(new Rect(0, 0, Width, Height), BG);
		GUI.DrawTexture(BackR, Back);	
		GUI.DrawTexture(ScrUp, ScrollUp);
		GUI.DrawTexture(ScrDown, ScrollDown);
	}
	
	/// <summary>
	/// Returns the number of extra scroll steps. Only chapter 4 has nonzero values, set per
	/// language, and any other chapter or language gives 0, which disables scrolling.
	/// </summary>
	int GetScrollMax()
	{
		switch(Globals.Chapter)
		{
			case 1:
			{
				switch(Globals.Language)
				{
					case Globals.LanguageType.English:
					{
						return 0;
					}
					case Globals.LanguageType.French:
					{
						return 0;
					}
					case Globals.LanguageType.German:
					{
						return 0;
					}
					case Globals.LanguageType.Spanish:
					{
						return 0;
					}
					case Globals.LanguageType.Italian:
					{
						return 0;
					}
					case Globals.LanguageType.Russian:
					{
						return 0;
					}
					case Globals.LanguageType.Chinese:
					{
						return 0;
					}
					case Globals.LanguageType.Korean:
					{
						return 0;
					}
					case Globals.LanguageType.Japanese:
					{
						return 0;
					}
				}
				break;
			}
			case 2:
			{
				switch(Globals.Language)
				{
					case Globals.LanguageType.English:
					{
						return 0;
					}
					case Globals.LanguageType.French:
					{
						return 0;
					}
					case Globals.LanguageType.German:
					{
						return 0;
					}
					case Globals.LanguageType.Spanish:
					{
						return 0;
					}
					case Globals.LanguageType.Italian:
					{
						return 0;
					}
					case Globals.LanguageType.Russian:
					{
						return 0;
					}
					case Globals.LanguageType.Chinese:
					{
						return 0;
					}
					case Globals.LanguageType.Korean:
					{
						return 0;
					}
					case Globals.LanguageType.Japanese:
					{
						return 0;
					}
				}
				break;
			}
			case 3:
			{
				switch(Globals.Language)
				{
					case Globals.LanguageType.English:
					{
						return 0;
					}
					case Globals.LanguageType.French:
					{
						return 0;
					}
					case Globals.LanguageType.German:
					{
						return 0;
					}
					case Globals.LanguageType.Spanish:
					{
						return 0;
					}
					case Globals.LanguageType.Italian:
					{
						return 0;
					}
					case Globals.LanguageType.Russian:
					{
						return 0;
					}
					case Globals.LanguageType.Chinese:
					{
						return 0;
					}
					case Globals.LanguageType.Korean:
					{
						return 0;
					}
					case Globals.LanguageType.Japanese:
					{
						return 0;
					}
				}
				break;
			}
			case 4:
			{
				switch(Globals.Language)
				{
					case Globals.LanguageType.English:
					{
						return 15;
					}
					case Globals.LanguageType.French:
					{
						return 20;
					}
					case Globals.LanguageType.German:
					{
						return 20;
					}
					case Globals.LanguageType.Spanish:
					{
						return 20;
					}
					case Globals.LanguageType.Italian:
					{
						return 20;
					}
					case Globals.LanguageType.Russian:
					{
						return 12;
					}
					case Globals.LanguageType.Chinese:
					{
						return 4;
					}
					case Globals.LanguageType.Korean:
					{
						return 8;
					}
					case Globals.LanguageType.Japanese:
					{
						return 8;
					}
				}
				break;
			}
			case 5:
			{
				switch(Globals.Language)
				{
					case Globals.LanguageType.English:
					{
						return 0;
					}
					case Globals.LanguageType.French:
					{
						return 0;
					}
					case Globals.LanguageType.German:
					{
						return 0;
					}
					case Globals.LanguageType.Spanish:
					{
						return 0;
					}
					case Globals.LanguageType.Italian:
					{
						return 0;
					}
					case Globals.LanguageType.Russian:
					{
						return 0;
					}
					case Globals.LanguageType.Chinese:
					{
						return 0;
					}
					case Globals.LanguageType.Korean:
					{
						return 0;
					}
					case Globals.LanguageType.Japanese:
					{
						return 0;
					}
				}
				break;
			}
		}
		
		return 0;
	}
	
	/// <summary>
	/// Moves the first Num characters of Brief into BriefNum, with Num chosen per language and 20
	/// for any language not listed. For English with a 100-character Brief, BriefNum becomes
	/// characters 0 to 19 and Brief the remaining 80. At exactly Num characters, Brief becomes
	/// empty and BriefNum keeps its earlier value. Anything shorter leaves both unchanged.
	/// </summary>
	void SplitBriefNum()
	{
		int Num = 20;
		
		switch(Globals.Language)
		{
			case Globals.LanguageType.English:
			{
				Num = 20;
				break;
			}
			case Globals.LanguageType.French:
			{
				Num = 21;
				break;
			}
			case Globals.LanguageType.German:
			{
				Num = 20;
				break;
			}
			case Globals.LanguageType.Spanish:
			{
				Num = 20;
				break;
			}
			case Globals.LanguageType.Italian:
			{
				Num = 22;
				break;
			}
			case Globals.LanguageType.Russian:
			{
				Num = 17;
				break;
			}
			case Globals.LanguageType.Chinese:
			{
				Num = 7;
				break;
			}
			case Globals.LanguageType.Korean:
			{
				Num = 10;
				break;
			}
			case Globals.LanguageType.Japanese:
			{
				Num = 11;
				break;
			}
		}
		
		
		if(Brief.Length > Num)
		{
			BriefNum = Brief.Remove(Num);
		}
		
		if(Brief.Length >= Num)
		{
			Brief = Brief.Remove(0, Num);
		}
	}
}
