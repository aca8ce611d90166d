/*
 * Runs the level select screen and its mission briefing as one component with two modes, chosen by
 * the Briefing flag. Update reads the mouse, wheel and keys and hit-tests clicks against the rects
 * that OnGUI built on its last call. It then changes Globals.Chapter or Globals.Level, switches
 * mode, or loads another scene. OnGUI recomputes the layout on every call and draws whichever mode
 * Briefing selects. The level grid shows only the levels that Globals.PlayerProgress unlocks, and
 * the briefing text scrolls in steps bounded by GetScrollMax. Keyboard input is ignored for half a
 * second after Start, and Backspace, Escape and Return are latched until they are released.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once, then Update and OnGUI each frame. OnGUI may run several times a frame,
/// once per GUI event.
/// </summary>
public class GUILevelSelect : MonoBehaviour {
	
	public MenuClick Click;
	
	/// <summary>
	/// BG frames the level grid and BriefBG frames the briefing. Each is drawn full screen after
	/// that mode's text and static tiles, so it lies on top of them. BriefMaskBG is drawn right
	/// after the briefing text and before the briefing titles.
	/// </summary>
	public Texture BG;
	public Texture BriefBG;
	public Texture BriefMaskBG;
	
	/// <summary>
	/// Level tile images, drawn at L1R to L8R. A locked level's rect is left empty by OnGUI, so its
	/// tile is drawn at zero size.
	/// </summary>
	public Texture L1;
	public Texture L2;
	public Texture L3;
	public Texture L4;
	public Texture L5;
	public Texture L6;
	public Texture L7;
	public Texture L8;
	
	/// <summary>
	/// Localized images for the top-left button at MainR, picked by Globals.Language. Clicking that
	/// area on the level grid loads the MM scene.
	/// </summary>
	public Texture Quit;
	public Texture QuitFr;
	public Texture QuitGer;
	public Texture QuitSpa;
	public Texture QuitIta;
	public Texture QuitRus;
	public Texture QuitChi;
	public Texture QuitKor;
	public Texture QuitJap;
	
	/// <summary>
	/// Localized images for the Play button at PlayR. They are drawn only while the briefing is
	/// open.
	/// </summary>
	public Texture Play;
	public Texture PlayFr;
	public Texture PlayGer;
	public Texture PlaySpa;
	public Texture PlayIta;
	public Texture PlayRus;
	public Texture PlayChi;
	public Texture PlayKor;
	public Texture PlayJap;
	
	/// <summary>
	/// Arrow images drawn at ChapUpR and ChapDownR on the level grid.
	/// </summary>
	public Texture ChapUp;
	public Texture ChapDown;
	
	/// <summary>
	/// Drawn at BackR in both modes. BackR is the area Update treats as back: it closes the
	/// briefing, or on the level grid it loads Inventory.
	/// </summary>
	public Texture Shop;
	
	/// <summary>
	/// Drawn at ScrUp and ScrDown in the briefing. Clicking them moves ScrollCount by one step.
	/// </summary>
	public Texture ScrollUp;
	public Texture ScrollDown;
	
	/// <summary>
	/// Texture tiled twice, at StaticEff1 and StaticEff2, to make the scrolling overlay.
	/// </summary>
	public Texture StaticEffect;
	
	/// <summary>
	/// The screen size is read once, when the component is created. Every rect is a fraction of
	/// these two values, and the mouse y flip in Update uses Height, so a later resolution change
	/// is not picked up.
	/// </summary>
	float Width=Screen.width;
	float Height=Screen.height;
	
	/// <summary>
	/// These rects are rebuilt on each OnGUI call. Update tests clicks against whatever the last
	/// call left, and before the first call all rects are zero-sized, so they match no click.
	/// </summary>
	Rect TitleR;
	Rect ChapterR;
	Rect L1R;
	Rect L2R;
	Rect L3R;
	Rect L4R;
	Rect L5R;
	Rect L6R;
	Rect L7R;
	Rect L8R;
	Rect BackR;
	
	/// <summary>
	/// Only its fields are assigned, in OnGUI; it starts as a zero Rect.
	/// </summary>
	Rect BriefingText;
	/// <summary>
	/// Pixels the briefing text moves up per scroll step. For example, ScrollCount 4 lifts the text
	/// 100 pixels.
	/// </summary>
	float ScrollOffset=25.0F;
	/// <summary>
	/// The subtitle shown in the briefing: the leading slice of Brief cut by SplitBriefNum. If
	/// Brief is too short to cut, this keeps its previous value.
	/// </summary>
	string BriefNum=string.Empty;
	string Brief=string.Empty;
	Rect PlayR;
	Rect ChapUpR;
	Rect ChapDownR;
	Rect MainR;
	Rect ScrUp;
	Rect ScrDown;
	Rect SubTitleR;
	
	/// <summary>
	/// Two full-screen tiles for the static overlay. They start one screen apart, and OnGUI moves
	/// and wraps them.
	/// </summary>
	Rect StaticEff1;
	Rect StaticEff2;
	
	/// <summary>
	/// Time.time before which Update ignores the keys. Start sets it half a second ahead.
	/// </summary>
	float kbConDelay;
	
	/// <summary>
	/// ScrollCount stays within 0..ScrollMax. The wheel and the scroll buttons both check these
	/// bounds, and OnGUI resets ScrollCount to 0 while the grid is shown.
	/// </summary>
	int ScrollCount;
	int ScrollMax;
	
	/// <summary>
	/// Chapters wrap within 1..MaxChapter: stepping up from 5 gives 1, and stepping down from 1
	/// gives 5.
	/// </summary>
	int MaxChapter=5;
	
	/// <summary>
	/// False shows the level grid and true shows the briefing for Globals.Chapter and
	/// Globals.Level.
	/// </summary>
	bool Briefing=false;
	bool BackDown=false;
	/// <summary>
	/// Latches Return in the same way BackDown latches the back keys. It is cleared only by a
	/// key-up of Return.
	/// </summary>
	bool AcceptDown=false;
	
	void Start(){
		// A zero in this slot of the equipped items makes Start rebuild the player's ship before
		// the screen is used.
		if(InvenControl.EquippedItems[0,4]==0){
			print("Invalid Weaponry");
			InvenControl.SetUpPlayerShip();
		}
		
		// Level 0 requests the Prologue scene. LoadLevel does not end Start, so the save and the
		// setup below still run.
		if(Globals.Level==0){
			Application.LoadLevel("Prologue");
		}
		Globals.SaveLevel();
		StaticEff1=new Rect(0,0,Width,Height);
		// The second tile starts exactly one screen below the first, which is the spacing the wrap
		// in OnGUI relies on.
		StaticEff2=new Rect(0,Height,Width,Height);
		
		// Keys pressed or held as the scene opens are ignored for 0.5 seconds. The key-up resets
		// at the end of Update wait for the same delay.
		kbConDelay=Time.time+.5F;
	}
	
	// Update is called once per frame
	void Update () {
		if(Globals.isMobile){
			// Runs every frame while on mobile, whichever mode is shown.
			AdHandler.PrepAd();
		}
		if(Briefing){
			// Recomputed every frame because the chapter, level or language can change while the
			// briefing is open. Two extra steps are added only when the table gives a nonzero
			// value. For example, chapter 1, level 6 in English gives 10, so ScrollMax is 12 and
			// the text can rise up to 300 pixels.
			ScrollMax=GetScrollMax();
			if(ScrollMax!=0){
				ScrollMax+=2;
			}
			// A positive wheel axis scrolls back toward the top, one step per frame in which the
			// wheel moves.
			if(Input.GetAxis("Mouse ScrollWheel")>0.0F && ScrollCount>0){
				ScrollCount--;
			}
			if(Input.GetAxis("Mouse ScrollWheel")<0.0F && ScrollCount<ScrollMax){
				ScrollCount++;
			}
		}
		// Key actions are taken only once the startup delay has passed.
		if(Time.time>kbConDelay){
			if(Briefing){
				// BackDown latches Backspace and Escape until released (see the key-up checks at
				// the end of Update). Without the latch, one press would close the briefing and
				// then leave the screen on the next frame.
				if((Input.GetKey(KeyCode.Backspace) || Input.GetKey(KeyCode.Escape))&&!BackDown){
					Briefing=false;
					CombatSounds.ClickEffect();
					BackDown=true;
				}
				if(Input.GetKey(KeyCode.Return)&&!AcceptDown){
					// The scene name is built from chapter and level: chapter 2, level 3 loads
					// "C2L3".
					Application.LoadLevel("C"+Globals.Chapter.ToString()+"L"+ Globals.Level.ToString());
					CombatSounds.ClickEffect();
					AcceptDown=true;
				}
				
			}
			else{
				// On the grid, the back keys leave for the Inventory scene. The latch keeps a held
				// key from firing again.
				if((Input.GetKey(KeyCode.Backspace) || Input.GetKey(KeyCode.Escape))&&!BackDown){
					Application.LoadLevel("Inventory");
					CombatSounds.ClickEffect();
					BackDown=true;
				}
			}
		}
		
		// Only the frame in which the left button goes down counts, so holding the button does not
		// repeat an action.
		if(Input.GetMouseButtonDown(0)){
			Vector3 m=Input.mousePosition;
        	Vector2 mousePos=new Vector2(m.x,m.y);
        	// Input.mousePosition counts y from the bottom, but GUI rects count from the top. With
        	// Height 600, a click at y 550 becomes 50.
        	mousePos.y=-(mousePos.y-Height);
			// Hit tests use strict comparisons, so a click exactly on a rect's edge misses it.
			if(mousePos.x>BackR.x && mousePos.x <BackR.xMax && mousePos.y>BackR.y && mousePos.y<BackR.yMax){
				if(Briefing){
					Briefing=false;	
				}
				else{
					Application.LoadLevel("Inventory");
				}
				CombatSounds.ClickEffect();
			}
			// Briefing is read again after the back test. A back click that has just closed the
			// briefing is therefore also tested against the grid rects, which do not overlap
			// BackR.
			if(Briefing){
				if(mousePos.x>PlayR.x && mousePos.x <PlayR.xMax && mousePos.y>PlayR.y && mousePos.y<PlayR.yMax){
					// Before the mission scene loads, the hostile agent count is reset, the ship
					// is set up and the ad level counter is raised.
					Globals.ActiveHostileAgents=0;
					InvenControl.SetUpPlayerShip();
					AdHandler.LevelsSinceAd++;
					Application.LoadLevel("C"+Globals.Chapter.ToString()+"L"+ Globals.Level.ToString());
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>ChapUpR.x && mousePos.x <ChapUpR.xMax && mousePos.y>ChapUpR.y && mousePos.y<ChapUpR.yMax){
					// Chapters wrap as in ChapterChange. Because OnGUI fetches the brief on every
					// call, the open briefing switches to the new chapter's text for the same
					// level.
					if(Globals.Chapter<MaxChapter){
						Globals.Chapter+=1;
					}
					else{
						Globals.Chapter=1;	
					}
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>ChapDownR.x && mousePos.x <ChapDownR.xMax && mousePos.y>ChapDownR.y && mousePos.y<ChapDownR.yMax){
					if(Globals.Chapter>1){
						Globals.Chapter-=1;
					}
					else{
						Globals.Chapter=MaxChapter;	
					}
					CombatSounds.ClickEffect();
				}
				// The scroll buttons use the same bounds as the wheel, with ScrollMax from this
				// frame.
				if(mousePos.x>ScrUp.x && mousePos.x <ScrUp.xMax && mousePos.y>ScrUp.y && mousePos.y<ScrUp.yMax){
					if(ScrollCount>0){
						ScrollCount--;
					}
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>ScrDown.x && mousePos.x <ScrDown.xMax && mousePos.y>ScrDown.y && mousePos.y<ScrDown.yMax){
					if(ScrollCount<ScrollMax){
						ScrollCount++;
					}
					CombatSounds.ClickEffect();
				}
			}
			else{
				// The top-left button leaves for the MM scene.
				if(mousePos.x>MainR.x && mousePos.x <MainR.xMax && mousePos.y>MainR.y && mousePos.y<MainR.yMax){
					Application.LoadLevel("MM");
					CombatSounds.ClickEffect();
				}
				// This test runs only on a frame in which the left button goes down, so it acts
				// when Escape is held during a click.
				if(Input.GetKey(KeyCode.Escape)){
					Application.LoadLevel("MM");
					CombatSounds.ClickEffect();
				}
				// Clicking a tile opens the briefing for that level. A locked tile's rect is empty
				// (x 0, width 0), so "x > 0 and x < 0" can never hold and the click is ignored.
				if(mousePos.x>L1R.x && mousePos.x <L1R.xMax && mousePos.y>L1R.y && mousePos.y<L1R.yMax){
					Briefing=true;
					Globals.Level=1;
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>L2R.x && mousePos.x <L2R.xMax && mousePos.y>L2R.y && mousePos.y<L2R.yMax){
					Briefing=true;
					Globals.Level=2;
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>L3R.x && mousePos.x <L3R.xMax && mousePos.y>L3R.y && mousePos.y<L3R.yMax){
					Briefing=true;
					Globals.Level=3;
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>L4R.x && mousePos.x <L4R.xMax && mousePos.y>L4R.y && mousePos.y<L4R.yMax){
					Briefing=true;
					Globals.Level=4;
					CombatSounds.ClickEffect();
				}
				
				if(mousePos.x>L5R.x && mousePos.x <L5R.xMax && mousePos.y>L5R.y && mousePos.y<L5R.yMax){
					Briefing=true;
					Globals.Level=5;
					CombatSounds.ClickEffect();
				}
				
				if(mousePos.x>L6R.x && mousePos.x <L6R.xMax && mousePos.y>L6R.y && mousePos.y<L6R.yMax){
					Briefing=true;
					Globals.Level=6;
					CombatSounds.ClickEffect();
				}
				
				if(mousePos.x>L7R.x && mousePos.x <L7R.xMax && mousePos.y>L7R.y && mousePos.y<L7R.yMax){
					Briefing=true;
					Globals.Level=7;
					CombatSounds.ClickEffect();
				}
				
				if(mousePos.x>L8R.x && mousePos.x <L8R.xMax && mousePos.y>L8R.y && mousePos.y<L8R.yMax){
					Briefing=true;
					Globals.Level=8;
					CombatSounds.ClickEffect();
				}
				// On the grid, the arrows go through ChapterChange, which wraps the chapter and
				// also stores it in PlayerPrefs.
				if(mousePos.x>ChapDownR.x && mousePos.x <ChapDownR.xMax && mousePos.y>ChapDownR.y && mousePos.y<ChapDownR.yMax){
					ChapterChange(false);
					CombatSounds.ClickEffect();
				}
				if(mousePos.x>ChapUpR.x && mousePos.x <ChapUpR.xMax && mousePos.y>ChapUpR.y && mousePos.y<ChapUpR.yMax){
					ChapterChange(true);
					CombatSounds.ClickEffect();
				}
			}
		}
		// Latches are released only by a key-up after the startup delay. A key released during
		// that delay stays latched until its next release.
		if(Time.time>kbConDelay){
			if(Input.GetKeyUp(KeyCode.Backspace) || Input.GetKeyUp(KeyCode.Escape)){
				BackDown=false;
			}
			if(Input.GetKeyUp(KeyCode.Return)){
				AcceptDown=false;
			}
		}
	}
	
	void OnGUI(){	
		// Every rect is a fraction of the screen size captured at creation, recomputed on each
		// call.
		TitleR=new Rect(0,Height*0.05F,Width,Height*0.07F);
		SubTitleR=new Rect(0,Height*0.126F,Width,Height*0.1F);
		MainR=new Rect(0,0,Width*0.18F,Height*0.14F);
		ChapterR=new Rect(0,Height*0.175F,Width,Height*0.1f);
		ChapDownR=new Rect(Width*0.30F,Height*0.15F,Width*0.1F,Height*0.1F);
		ChapUpR=new Rect(Width*0.6F,Height*0.15F,Width*0.1F,Height*0.1F);
		ScrUp=new Rect(Width*0.85F,Height*0.4F,Width*0.1F,Height*0.1F);
		ScrDown=new Rect(Width*0.85F,Height*0.55F,Width*0.1F,Height*0.1F);
		// Each level rect is cleared first, so a level that is not unlocked keeps an empty rect
		// for both drawing and hit tests.
		L1R=new Rect();
		L2R=new Rect();
		L3R=new Rect();
		L4R=new Rect();
		L5R=new Rect();
		L6R=new Rect();
		L7R=new Rect();
		L8R=new Rect();
		// Level n of the chapter is unlocked when Chapter*10 + (n-1) is below PlayerProgress. For
		// example, with chapter 2 and progress 23, levels 1 to 3 pass (20, 21 and 22 are below
		// 23), and level 4 fails because 23 is not below 23.
		if(Globals.Chapter*10<Globals.PlayerProgress){
			// The tiles form a grid of four columns and two rows: columns start at 0.26, 0.38,
			// 0.50 and 0.62 of Width, and rows start at 0.36 and 0.52 of Height. Each tile is 0.12
			// W by 0.16 H, so neighbouring tiles share edges. With Width 1000, L1R spans x 260 to
			// 380.
			L1R=new Rect(Width*0.26F,Height*0.36F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+1<Globals.PlayerProgress){
			L2R=new Rect(Width*.38F,Height*0.36F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+2<Globals.PlayerProgress){
			L3R=new Rect(Width*0.50F,Height*0.36F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+3<Globals.PlayerProgress){
			L4R=new Rect(Width*0.62F,Height*0.36F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+4<Globals.PlayerProgress){
			L5R=new Rect(Width*0.26F,Height*0.52F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+5<Globals.PlayerProgress){
			L6R=new Rect(Width*.38F,Height*0.52F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+6<Globals.PlayerProgress){
			L7R=new Rect(Width*.50F,Height*0.52F,Width*0.12F,Height*0.16F);
		}
		
		if(Globals.Chapter*10+7<Globals.PlayerProgress){
			L8R=new Rect(Width*.62F,Height*0.52F,Width*0.12F,Height*0.16F);
		}
		
		// BackR fills the top-right corner and PlayR the bottom-right corner. Each spans the last
		// 0.1 and 0.18 of the width respectively.
		BackR=new Rect(Width*0.9F,0,Width*0.1F,Height*0.14F);
		PlayR=new Rect(Width*.82F,Height*.86F,Width*0.18F,Height*0.14F);
		
		// Two full-screen static tiles, one screen apart, scroll upward together. When a tile is
		// fully above the screen (y < -Height), it moves down two heights, keeping what it went
		// past, to sit just below the other tile, so the loop has no gap.
		// OnGUI runs for every GUI event; the tiles move on the repaint pass, once a frame.
		if(Event.current.type==EventType.Repaint){
			StaticEff1.y-=(Height*Globals.StaticScrollSpeed)*Time.deltaTime;
			StaticEff2.y-=(Height*Globals.StaticScrollSpeed)*Time.deltaTime;
		}
		
		// The wrap is checked on every call, not only on repaint. With Height 600, a tile at y
		// -605 moves to 595, so the 5 pixels it went past are kept.
		if(StaticEff1.y<-Height){
			StaticEff1.y+=2*Height;
		}
		if(StaticEff2.y<-Height){
			StaticEff2.y+=2*Height;	
		}
		// The text rect is three screen heights tall, and its top rises 25 pixels per scroll step
		// from 0.225 of Height. With Height 600 and ScrollCount 2, y is 135 - 50 = 85.
		BriefingText.width=Width*0.725F;
		BriefingText.x=Width*0.075F;
		BriefingText.y=(Height*0.225F)-(ScrollOffset*ScrollCount);
		BriefingText.height=Height*3.0F;
		
		if(Briefing){
			// The brief and its subtitle are fetched again on every call. The draws below are
			// layered in call order, so each later draw lies on top of earlier ones.
			Brief=Briefings.GetMissionBrief(Globals.Level,Globals.Chapter);
			SplitBriefNum();
			GUIDrawText.DrawTextFullBorderShake(BriefingText,GUIStyles.BriefingText,new Color32(26,255,00,50),1,Brief);
			// Drawn after the brief text, so this full-screen mask covers it.
			GUI.DrawTexture(new Rect(0,0,Width,Height),BriefMaskBG);
			GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.Title,new Color32(26,255,00,50),2,Strings.Briefing());
			GUIDrawText.DrawTextFullBorderShake(SubTitleR, GUIStyles.CentredSubTitle,new Color32(26,255,00,50),2,BriefNum);
			GUI.DrawTexture(StaticEff1,StaticEffect);
			GUI.DrawTexture(StaticEff2,StaticEffect);
			
			// The briefing frame is drawn over the static tiles and titles, and the Play and
			// scroll buttons are drawn last, on top of it.
			GUI.DrawTexture(new Rect(0,0,Width,Height),BriefBG);
			// A language without a case here draws no Play button, although PlayR still takes
			// clicks.
			switch(Globals.Language){
				case Globals.LanguageType.English:
					GUI.DrawTexture(PlayR,Play);
				break;
				case Globals.LanguageType.French:
					GUI.DrawTexture(PlayR,PlayFr);
				break;
				case Globals.LanguageType.German:
					GUI.DrawTexture(PlayR,PlayGer);
				break;
				case Globals.LanguageType.Spanish:
					GUI.DrawTexture(PlayR,PlaySpa);
				break;
				case Globals.LanguageType.Italian:
					GUI.DrawTexture(PlayR,PlayIta);
				break;
				case Globals.LanguageType.Russian:
					GUI.DrawTexture(PlayR,PlayRus);
				break;
				case Globals.LanguageType.Chinese:
					GUI.DrawTexture(PlayR,PlayChi);
				break;
				case Globals.LanguageType.Korean:
					GUI.DrawTexture(PlayR,PlayKor);
				break;
				case Globals.LanguageType.Japanese:
					GUI.DrawTexture(PlayR,PlayJap);
				break;
			}
			
			
			GUI.DrawTexture(ScrUp,ScrollUp);
			GUI.DrawTexture(ScrDown,ScrollDown);
		}
		else{
			// Leaving the briefing resets the scroll, so the next briefing opens at the top.
			ScrollCount=0;
			GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.Title,new Color32(26,255,00,50),2,Strings.GetLevelSelectHeader());
			
			// The chapter number is appended to the localized subheader text.
			GUIDrawText.DrawTextFullBorderShake(ChapterR, GUIStyles.CentredSubTitle,new Color32(26,255,00,50),1,Strings.GetLevelSelectSubHeader()+Globals.Chapter);
			GUI.DrawTexture(StaticEff1,StaticEffect);
			GUI.DrawTexture(StaticEff2,StaticEffect);
			GUI.DrawTexture(new Rect(0,0,Width,Height),BG);
			GUI.DrawTexture(ChapUpR,ChapUp);
			GUI.DrawTexture(ChapDownR,ChapDown);
			switch(Globals.Language){
				case Globals.LanguageType.English:
					GUI.DrawTexture(MainR,Quit);
				break;
				case Globals.LanguageType.French:
					GUI.DrawTexture(MainR,QuitFr);
				break;
				case Globals.LanguageType.German:
					GUI.DrawTexture(MainR,QuitGer);
				break;
				case Globals.LanguageType.Spanish:
					GUI.DrawTexture(MainR,QuitSpa);
				break;
				case Globals.LanguageType.Italian:
					GUI.DrawTexture(MainR,QuitIta);
				break;
				case Globals.LanguageType.Russian:
					GUI.DrawTexture(MainR,QuitRus);
				break;
				case Globals.LanguageType.Chinese:
					GUI.DrawTexture(MainR,QuitChi);
				break;
				case Globals.LanguageType.Korean:
					GUI.DrawTexture(MainR,QuitKor);
				break;
				case Globals.LanguageType.Japanese:
					GUI.DrawTexture(MainR,QuitJap);
				break;
			}
			
			// An empty rect for a locked level makes its tile draw at zero size.
			GUI.DrawTexture(L1R,L1);
			GUI.DrawTexture(L2R,L2);
			GUI.DrawTexture(L3R,L3);
			GUI.DrawTexture(L4R,L4);
			GUI.DrawTexture(L5R,L5);
			GUI.DrawTexture(L6R,L6);
			GUI.DrawTexture(L7R,L7);
			GUI.DrawTexture(L8R,L8);
		}
		// Drawn in both modes, after everything else, so it lies on top.
		GUI.DrawTexture(BackR,Shop);
	}
	
	/// <summary>
	/// Steps the chapter by one in either direction, wraps it into 1..MaxChapter and saves it under
	/// the "Chapter" key.
	/// </summary>
	void ChapterChange(bool Plus){
		if(Plus){
			Globals.Chapter+=1;
		}
		else{
			Globals.Chapter-=1;
		}
		// For example, 5 plus one gives 6, which is above MaxChapter and becomes 1. Likewise, 1
		// minus one gives 0 and becomes 5.
		if(Globals.Chapter<1){Globals.Chapter=MaxChapter;}
		if(Globals.Chapter>MaxChapter){Globals.Chapter=1;}
		
		// Written after the wrap, so the stored chapter is always within 1..MaxChapter.
		PlayerPrefs.SetInt("Chapter", Globals.Chapter);
	}
	
	/// <summary>
	/// Looks up the number of extra scroll steps for the current brief by chapter, then level, then
	/// language. Update adds 2 to any nonzero result to get ScrollMax.
	/// </summary>
	int GetScrollMax(){
		switch(Globals.Chapter){
			case 1:
				switch(Globals.Level){
					// Level 0 breaks out with no value and reaches the final return 0, as does any
					// chapter outside 1..5 or any language without a case.
					case 0:
					break;
					case 1:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 2:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 3:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 4:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 5:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					// The first nonzero entries: levels 6, 7 and 8 of chapter 1 scroll, and each
					// language has its own count.
					case 6:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 10;
							case Globals.LanguageType.French:
							return 12;
							case Globals.LanguageType.German:
							return 10;
							case Globals.LanguageType.Spanish:
							return 12;
							case Globals.LanguageType.Italian:
							return 10;
							case Globals.LanguageType.Russian:
							return 10;
							case Globals.LanguageType.Chinese:
							return 10;
							case Globals.LanguageType.Korean:
							return 10;
							case Globals.LanguageType.Japanese:
							return 10;
						}
					break;
					case 7:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 12;
							case Globals.LanguageType.French:
							return 14;
							case Globals.LanguageType.German:
							return 15;
							case Globals.LanguageType.Spanish:
							return 12;
							case Globals.LanguageType.Italian:
							return 10;
							case Globals.LanguageType.Russian:
							return 10;
							case Globals.LanguageType.Chinese:
							return 10;
							case Globals.LanguageType.Korean:
							return 10;
							case Globals.LanguageType.Japanese:
							return 10;
						}
					break;
					case 8:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 7;
							case Globals.LanguageType.French:
							return 9;
							case Globals.LanguageType.German:
							return 10;
							case Globals.LanguageType.Spanish:
							return 9;
							case Globals.LanguageType.Italian:
							return 7;
							case Globals.LanguageType.Russian:
							return 7;
							case Globals.LanguageType.Chinese:
							return 7;
							case Globals.LanguageType.Korean:
							return 7;
							case Globals.LanguageType.Japanese:
							return 7;
						}
					break;
					case 9:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
				}
			break;
			case 2:
				switch(Globals.Level){
					case 0:
					break;
					case 1:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 2:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 3:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 4:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 5:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 6:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 7:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 8:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 9:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
				}
			break;
			case 3:
				switch(Globals.Level){
					case 0:
					break;
					case 1:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 2:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 3:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 4;
							case Globals.LanguageType.French:
							return 6;
							case Globals.LanguageType.German:
							return 7;
							case Globals.LanguageType.Spanish:
							return 5;
							case Globals.LanguageType.Italian:
							return 5;
							case Globals.LanguageType.Russian:
							return 5;
							case Globals.LanguageType.Chinese:
							return 5;
							case Globals.LanguageType.Korean:
							return 5;
							case Globals.LanguageType.Japanese:
							return 5;
						}
					break;
					case 4:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 5:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 6:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 7;
							case Globals.LanguageType.French:
							return 9;
							case Globals.LanguageType.German:
							return 8;
							case Globals.LanguageType.Spanish:
							return 7;
							case Globals.LanguageType.Italian:
							return 7;
							case Globals.LanguageType.Russian:
							return 7;
							case Globals.LanguageType.Chinese:
							return 7;
							case Globals.LanguageType.Korean:
							return 7;
							case Globals.LanguageType.Japanese:
							return 7;
						}
					break;
					case 7:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 14;
							case Globals.LanguageType.French:
							return 17;
							case Globals.LanguageType.German:
							return 15;
							case Globals.LanguageType.Spanish:
							return 16;
							case Globals.LanguageType.Italian:
							return 14;
							case Globals.LanguageType.Russian:
							return 14;
							case Globals.LanguageType.Chinese:
							return 14;
							case Globals.LanguageType.Korean:
							return 14;
							case Globals.LanguageType.Japanese:
							return 14;
						}
					break;
					case 8:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 4;
							case Globals.LanguageType.French:
							return 5;
							case Globals.LanguageType.German:
							return 6;
							case Globals.LanguageType.Spanish:
							return 5;
							case Globals.LanguageType.Italian:
							return 4;
							case Globals.LanguageType.Russian:
							return 4;
							case Globals.LanguageType.Chinese:
							return 4;
							case Globals.LanguageType.Korean:
							return 4;
							case Globals.LanguageType.Japanese:
							return 4;
						}
					break;
					case 9:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
				}
			break;
			case 4:
				switch(Globals.Level){
					case 0:
					break;
					case 1:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 2:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 3:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 4:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 2;
							case Globals.LanguageType.French:
							return 4;
							case Globals.LanguageType.German:
							return 4;
							case Globals.LanguageType.Spanish:
							return 6;
							case Globals.LanguageType.Italian:
							return 4;
							case Globals.LanguageType.Russian:
							return 4;
							case Globals.LanguageType.Chinese:
							return 4;
							case Globals.LanguageType.Korean:
							return 4;
							case Globals.LanguageType.Japanese:
							return 4;
						}
					break;
					case 5:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 6:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 7:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 8:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 9:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
				}
			break;
			case 5:
				switch(Globals.Level){
					case 0:
					break;
					case 1:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 2:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 3:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
					case 4:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 2;
							case Globals.LanguageType.French:
							return 5;
							case Globals.LanguageType.German:
							return 3;
							case Globals.LanguageType.Spanish:
							return 3;
							case Globals.LanguageType.Italian:
							return 2;
							case Globals.LanguageType.Russian:
							return 2;
							case Globals.LanguageType.Chinese:
							return 2;
							case Globals.LanguageType.Korean:
							return 2;
							case Globals.LanguageType.Japanese:
							return 2;
						}
					break;
					case 5:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 4;
							case Globals.LanguageType.French:
							return 6;
							case Globals.LanguageType.German:
							return 7;
							case Globals.LanguageType.Spanish:
							return 6;
							case Globals.LanguageType.Italian:
							return 4;
							case Globals.LanguageType.Russian:
							return 4;
							case Globals.LanguageType.Chinese:
							return 4;
							case Globals.LanguageType.Korean:
							return 4;
							case Globals.LanguageType.Japanese:
							return 4;
						}
					break;
					case 6:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 9;
							case Globals.LanguageType.French:
							return 12;
							case Globals.LanguageType.German:
							return 11;
							case Globals.LanguageType.Spanish:
							return 11;
							case Globals.LanguageType.Italian:
							return 9;
							case Globals.LanguageType.Russian:
							return 9;
							case Globals.LanguageType.Chinese:
							return 9;
							case Globals.LanguageType.Korean:
							return 9;
							case Globals.LanguageType.Japanese:
							return 9;
						}
					break;
					case 7:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 5;
							case Globals.LanguageType.French:
							return 6;
							case Globals.LanguageType.German:
							return 6;
							case Globals.LanguageType.Spanish:
							return 7;
							case Globals.LanguageType.Italian:
							return 6;
							case Globals.LanguageType.Russian:
							return 6;
							case Globals.LanguageType.Chinese:
							return 6;
							case Globals.LanguageType.Korean:
							return 6;
							case Globals.LanguageType.Japanese:
							return 6;
						}
					break;
					// This is the largest entry in the table. Chapter 5, level 8 in French returns
					// 21, so ScrollMax is 23 and the text can rise 575 pixels.
					case 8:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 18;
							case Globals.LanguageType.French:
							return 21;
							case Globals.LanguageType.German:
							return 21;
							case Globals.LanguageType.Spanish:
							return 21;
							case Globals.LanguageType.Italian:
							return 18;
							case Globals.LanguageType.Russian:
							return 18;
							case Globals.LanguageType.Chinese:
							return 18;
							case Globals.LanguageType.Korean:
							return 18;
							case Globals.LanguageType.Japanese:
							return 18;
						}
					break;
					case 9:
						switch(Globals.Language){
							case Globals.LanguageType.English:
							return 0;
							case Globals.LanguageType.French:
							return 0;
							case Globals.LanguageType.German:
							return 0;
							case Globals.LanguageType.Spanish:
							return 0;
							case Globals.LanguageType.Italian:
							return 0;
							case Globals.LanguageType.Russian:
							return 0;
							case Globals.LanguageType.Chinese:
							return 0;
							case Globals.LanguageType.Korean:
							return 0;
							case Globals.LanguageType.Japanese:
							return 0;
						}
					break;
				}
			break;
		}
		// Any combination not matched above returns 0. Update then leaves ScrollMax at 0, so the
		// briefing cannot scroll.
		return 0;
	}
	
	void SplitBriefNum(){
		// 20 is kept for any language without a case below.
		int charNum=20;
		switch(Globals.Language){
			case Globals.LanguageType.English:
			charNum=20;
			break;
			case Globals.LanguageType.French:
			charNum=21;
			break;
			case Globals.LanguageType.German:
			charNum=20;
			break;
			case Globals.LanguageType.Spanish:
			charNum=20;
			break;
			case Globals.LanguageType.Italian:
			charNum=22;
			break;
			case Globals.LanguageType.Russian:
			charNum=17;
			break;
			case Globals.LanguageType.Chinese:
			// C# has no octal literals, so 07 is the number seven.
			charNum=07;
			break;
			case Globals.LanguageType.Korean:
			charNum=10;
			break;
			case Globals.LanguageType.Japanese:
			charNum=11;
			break;
		}
		// String.Remove(charNum) keeps the first charNum characters. For example, in English a
		// 300-character brief gives a 20-character subtitle. A brief no longer than charNum leaves
		// BriefNum as it was, which is empty before the first cut.
		if(Brief.Length>charNum){
			BriefNum=Brief.Remove(charNum);
		}
	}
}
