/*
 * Draws the in-game HUD with immediate-mode GUI and handles clicks on it. OnGUI rebuilds each
 * screen rect from the current screen size and draws the player health and shield bar, the target
 * bar and name, the ability button, the end-of-game message, and the pause menu or options panel.
 * Update hit-tests mouse and touch input against those same rects, as stored by the most recent
 * OnGUI pass. Pause state, language and the volume and particle settings live in Globals and are
 * read and written by both methods. ShowOptions switches the paused view between the pause menu
 * and the options panel.
 */
using UnityEngine;

public class GUIGame : MonoBehaviour {
	
	public MenuClick Click;
	
	/// <summary>
	/// Screen size in pixels. OnGUI refreshes both while the player HUD or the options panel is
	/// drawn, and Update uses Height to flip input y into GUI space.
	/// </summary>
	float Width = Screen.width;
	float Height = Screen.height;
	
	public Texture BG;
	public Texture HPBar;
	public Texture ShieledBar;
	public Texture StaticEffect;
	
	public Texture PMenuBG;
	public Texture Opt;
	public Texture OptFr;
	public Texture OptGer;
	public Texture OptSpa;
	public Texture OptIta;
	public Texture OptRus;
	public Texture OptChi;
	public Texture OptKor;
	public Texture OptJap;
	public Texture Quit;
	public Texture QuitFr;
	public Texture QuitGer;
	public Texture QuitSpa;
	public Texture QuitIta;
	public Texture QuitRus;
	public Texture QuitChi;
	public Texture QuitKor;
	public Texture QuitJap;
	public Texture Play;
	public Texture PlayFr;
	public Texture PlayGer;
	public Texture PlaySpa;
	public Texture PlayIta;
	public Texture PlayRus;
	public Texture PlayChi;
	public Texture PlayKor;
	public Texture PlayJap;
	
	public Texture OptBG;
	public Texture Back;
	public Texture BarPos;
	public Texture BarBG;
	public Texture AbilityBGTex;
	public Texture HPBarBG;
	public Texture OptionsIcon;
	public Texture ClearPrefsIcon;
	public Texture ToggleOn;
	public Texture ToggleOff;
	public Texture Bg;
	
	/// <summary>
	/// PlayerInfo is looked up on each OnGUI pass under the main camera; TargetInfo is taken from
	/// Target while the target still has health.
	/// </summary>
	ShipHP PlayerInfo;
	ShipHP TargetInfo;
	
	Rect HPR;
	Rect HPBarR;
	Rect ShieldR;
	Rect ShieldBarR;
	Rect BGR;
	Rect TargetNameR;
	/// <summary>
	/// Outer frame of the player bar; HPBarR and ShieldBarR are laid out inside it from its
	/// position and width.
	/// </summary>
	Rect Bar;
	Rect TargetBar;
	Rect TargetShieldBar;
	Rect TargetHPBar;
	Rect StaticEff1;
	Rect StaticEff2;
	
	Rect PMenuR;
	Rect OptionsR;
	Rect QuitR;
	Rect PlayR;
	Rect OptBgRect;
	Rect OptTitle;
	Rect AbilityBG;
	Rect AbilityText;
	Rect OptionsIconR;
	
	Rect BgRect;
	Rect BackRect;
	Rect TitleRect;
	
	Rect EffectsBg;
	Rect Effects;
	Rect MusicBg;
	Rect Music;
	Rect ParticlesBg;
	Rect Particles;
	
	Rect EffectsDes;
	Rect MusicDes;
	Rect ParticlesDes;
	
	Rect ClearPrefsText;
	Rect ClearPrefsIconR;
	
	Rect FullscreenButton;
	Rect FullscreenText;
	
	/// <summary>
	/// Inner area of the target bar, inset by 2% of the screen width on each side, which the target
	/// fills are sized against.
	/// </summary>
	Rect TargetBarContents;
	
	float HP;
	float Shield;
	float TargetHP;
	float TargetShield;
	
	float MaxShield;
	
	/// <summary>
	/// Time.time after which target details appear. Start sets it only when Target is assigned;
	/// otherwise it stays 0 and the details show at once.
	/// </summary>
	float Timer;
	/// <summary>
	/// Scratch value reused for the player and then the target: the fraction of a bar given to
	/// health, with the rest given to shield.
	/// </summary>
	float Ratio;
	float BarWidth;
	
	public Rigidbody Target;
	
	/// <summary>
	/// An ID of 0 adds the escape-allowance percentage after the target name; any other ID shows
	/// the name alone.
	/// </summary>
	public int TargetIDNum;
	
	public float TargetDisplayDelay;
	
	string AddedText = string.Empty;
	
	public bool DisplayTargetDetail;
	public bool ShowOptions;
	
	/// <summary>
	/// Stacks the two static rects, one covering the screen and one directly below it, so that
	/// their upward scroll in OnGUI shows no gap.
	/// </summary>
	void Start() {
		if(Target != null){
			Timer = Time.time + TargetDisplayDelay;
		}
		
		StaticEff1 = new Rect(0, 0, Width, Height);
		StaticEff2 = new Rect(0, Height, Width, Height);
	}
	
	/// <summary>
	/// Input is read only on the frame the left button goes down. The rects come from the previous
	/// OnGUI pass, so before the first draw they are all zero-sized and nothing is hit.
	/// </summary>
	void Update() {
		Vector3 mousePos = Input.mousePosition;
		
		if(Input.GetMouseButtonDown(0)){
			Vector2 mouse = new Vector2(mousePos.x, mousePos.y);
			// Input.mousePosition has its origin at the bottom left and GUI rects at the top left.
			// With Height 1080, a mouse y of 1000 becomes a GUI y of 80.
			mouse.y = -(mouse.y - Height);
			
			if(Globals.Pause){
				if(!ShowOptions){
					// The buttons are tested only inside the menu frame. Play, Options and Quit
					// span 0.3–0.4, 0.4–0.5 and 0.5–0.6 of the height, and the strict comparisons
					// exclude the shared edges, so one click hits at most one of them.
					if(mouse.x > PMenuR.x && mouse.x < (PMenuR.x + PMenuR.width) && mouse.y > PMenuR.y && mouse.y < (PMenuR.y + PMenuR.height)){
						if(mouse.x > PlayR.x && mouse.x < (PlayR.x + PlayR.width) && mouse.y > PlayR.y && mouse.y < (PlayR.y + PlayR.height)){
							Globals.PauseHandler();
						}
						
						if(mouse.x > OptionsR.x && mouse.x < (OptionsR.x + OptionsR.width) && mouse.y > OptionsR.y && mouse.y < (OptionsR.y + OptionsR.height)){
							ShowOptions = true;
						}
						
						if(mouse.x > QuitR.x && mouse.x < (QuitR.x + QuitR.width) && mouse.y > QuitR.y && mouse.y < (QuitR.y + QuitR.height)){
							// PauseHandler is called before the "Inventory" scene is loaded, so
							// the pause call happens in this scene.
							Globals.PauseHandler();
							Application.LoadLevel("Inventory");
						}
					}
				}else {
					// Back does not end the handling: the same click is still tested against the
					// sliders below, using the rects from the last draw.
					if(mouse.x > BackRect.x && mouse.x < (BackRect.x + BackRect.width) && mouse.y > BackRect.y && mouse.y < (BackRect.y + BackRect.height)){
						ShowOptions = false;
					}
				
					// The sliders and fullscreen toggle are hit-tested only while the options
					// panel is shown, using the rects from its last draw, and the toggle only
					// where it is drawn.
					if(mouse.x > MusicBg.x && mouse.x < (MusicBg.x + MusicBg.width) && mouse.y > MusicBg.y && mouse.y < (MusicBg.y + MusicBg.height)){
						// Maps the click to a 0–1 fraction along the slider. With Width 1920 the
						// slider spans 576–1344, so a click at 960 gives 384/768 = 0.5. Snapping
						// above 0.95 and below 0.075 makes both ends reachable; a click at 1320
						// gives 0.969 and becomes 1.
						Globals.MusicVol = (mouse.x - MusicBg.xMin)/(MusicBg.xMax - MusicBg.xMin);
					
						if(Globals.MusicVol > 0.95f){
							Globals.MusicVol = 1f;
						}
					
						if(Globals.MusicVol < 0.075f){
							Globals.MusicVol = 0f;
						}
					
						// The value is saved under its own key, so it is kept across sessions.
						PlayerPrefs.SetFloat("MusicVolume", Globals.MusicVol);
						CombatSounds.ClickEffect();
					}
				
					if(mouse.x > EffectsBg.x && mouse.x < (EffectsBg.x + EffectsBg.width) && mouse.y > EffectsBg.y && mouse.y < (EffectsBg.y + EffectsBg.height)){
						Globals.EffectsVol = (mouse.x - EffectsBg.xMin)/(EffectsBg.xMax - EffectsBg.xMin);
					
						if(Globals.EffectsVol > 0.95f){
							Globals.EffectsVol = 1f;
						}
					
						if(Globals.EffectsVol < 0.075f){
							Globals.EffectsVol = 0f;
						}
					
						PlayerPrefs.SetFloat("EffectsVolume", Globals.EffectsVol);
						CombatSounds.ClickEffect();
					}
				
					// Uses the same mapping and snapping as the volume sliders. In the shown code,
					// only this slider also sets the "SavedData" flag.
					if(mouse.x > ParticlesBg.x && mouse.x < (ParticlesBg.x + ParticlesBg.width) && mouse.y > ParticlesBg.y && mouse.y < (ParticlesBg.y + ParticlesBg.height)){
						Globals.EmissionMod = (mouse.x - ParticlesBg.xMin)/(ParticlesBg.xMax - ParticlesBg.xMin);
					
						if(Globals.EmissionMod > 0.95f){
							Globals.EmissionMod = 1f;
						}
					
						if(Globals.EmissionMod < 0.075f){
							Globals.EmissionMod = 0f;
						}
					
						PlayerPrefs.SetFloat("EmissionMod", Globals.EmissionMod);
						PlayerPrefs.SetInt("SavedData", 1);
						CombatSounds.ClickEffect();
					}
				
					// Each click inverts Screen.fullScreen, and OnGUI shows the matching toggle
					// texture on its next pass.
					if(Globals.isPC && mouse.x > FullscreenButton.x && mouse.x < (FullscreenButton.x + FullscreenButton.width) && mouse.y > FullscreenButton.y && mouse.y < (FullscreenButton.y + FullscreenButton.height)){
						if(Screen.fullScreen) {
							Screen.fullScreen = false;
						} else {
							Screen.fullScreen = true;
						}
						CombatSounds.ClickEffect();
					}
				}
			} else {
				// While unpaused, the options icon calls Globals.PauseHandler, and the ability
				// rect activates the PlayerAbilityHandler found among this object's children.
				if(mouse.x > OptionsIconR.x && mouse.x < (OptionsIconR.x + OptionsIconR.width) && mouse.y > OptionsIconR.y && mouse.y < (OptionsIconR.y + OptionsIconR.height)){
					Globals.PauseHandler();
				}
				
				if(mouse.x > AbilityBG.x && mouse.x < (AbilityBG.x + AbilityBG.width) && mouse.y > AbilityBG.y && mouse.y < (AbilityBG.y + AbilityBG.height)){
					gameObject.GetComponentInChildren<PlayerAbilityHandler>().Activate();
				}
				
				// This touch scan sits inside the mouse-down check, so touches are examined only
				// on frames where GetMouseButtonDown(0) is true. Each touch inside AbilityBG calls
				// Activate.
				Touch[] touches = Input.touches;
				
				// Touch y is flipped to GUI coordinates like the mouse position above.
				for(int i=0;i<Input.touchCount;i++){
					if(touches[i].position.x > AbilityBG.x && touches[i].position.x < (AbilityBG.x + AbilityBG.width) && Height - touches[i].position.y > AbilityBG.y && Height - touches[i].position.y < (AbilityBG.y + AbilityBG.height)){
						gameObject.GetComponentInChildren<PlayerAbilityHandler>().Activate();
					}
				}
			}
		}
	}	
	
	/// <summary>
	/// Called for every GUI event. Later draws land on top of earlier ones, so the order of the
	/// DrawTexture calls sets the layering: fills, then frames, then menus.
	/// </summary>
	void OnGUI() {
		// The two static textures scroll upward one screen height apart and each wraps to the
		// bottom once fully above the top, giving a seamless loop. The rects start from the Width
		// and Height read at field initialisation in Start.
		// OnGUI runs for every GUI event; they move on the repaint pass, once a frame.
		if(Event.current.type == EventType.Repaint){
			StaticEff1.y -= Height*Globals.StaticScrollSpeed * Time.deltaTime;
			StaticEff2.y -= Height*Globals.StaticScrollSpeed * Time.deltaTime;
		}
		
		// The wrap checks run on every event, not just on repaint. An offset of 2×Height moves a
		// rect from just above the top to just below the bottom, behind the other rect.
		if(StaticEff1.y < -Height){
			StaticEff1.y += 2 * Height;
		}
		
		if(StaticEff2.y < -Height){
			StaticEff2.y += 2 * Height;
		}
		
		// The player's ShipHP is looked up each pass. If none is found, PlayerInfo keeps its
		// previous reference.
		if(Camera.main.transform.GetComponentInChildren<ShipHP>() != null){
			PlayerInfo = Camera.main.transform.GetComponentInChildren<ShipHP>();
		}
		
		if(PlayerInfo != null && PlayerInfo.Health > 0){
			#region Player GUI Variables
			Width = Screen.width;
			Height = Screen.height;
			
			#region HP
			BGR = new Rect(0, 0, Width, Height*0.075f);
			HPR = new Rect(Width*0.01f, Height*0.015f, Width*0.3f, Height*0.07f);
			OptionsIconR = new Rect(Width*0.95f, Height*0.93f, Width*0.05f, Height*0.07f);
			// Both branches give MaxHealth/(MaxHealth+MaxShield). With MaxHealth 300 and MaxShield
			// 100, Ratio is 1 − 100/400 = 0.75; with MaxHealth 100 and MaxShield 300, it is
			// 100/400 = 0.25.
			if(PlayerInfo.MaxHealth > PlayerInfo.MaxShield){
				Ratio = PlayerInfo.MaxShield/(PlayerInfo.MaxHealth + PlayerInfo.MaxShield);
				Ratio = 1 - Ratio;
			} else {
				Ratio = PlayerInfo.MaxHealth/(PlayerInfo.MaxHealth + PlayerInfo.MaxShield);
			}
			Bar = new Rect(Width*0.15f, Height*0.005f, Width*0.225f, Height*0.06f);
			// The health fill takes Ratio of the bar, minus 9% of the bar width as margin, scaled
			// by current health. With Width 1920, Bar.width is 432: at Ratio 0.75 that is 324 −
			// 38.88 = 285.12, and 142.56 at half health. It starts 19.44 px in.
			HPBarR = new Rect(Bar.x + Bar.width*0.045f, Height*0.01f, (Bar.width*Ratio - Bar.width*0.09f)*(PlayerInfo.Health / PlayerInfo.MaxHealth), Height*0.05f);
			if(PlayerInfo.MaxShield > 0){
				// The shield fill begins where the health fill ends, so it moves left as health
				// drops. When MaxShield is 0, an empty rect is used, so the division is never
				// reached.
				ShieldBarR = new Rect(HPBarR.x + HPBarR.width, Height*0.01f, Bar.width*(1-Ratio)*(PlayerInfo.Shield / PlayerInfo.MaxShield), Height*0.05f);
			} else {
				ShieldBarR = new Rect(0, 0, 0, 0);
			}
			#endregion
			
			#region Target
			// When Target is missing or has no health, this block is skipped and the target rects
			// and values keep what the last pass set.
			if(Target != null && Target.GetComponent<ShipHP>().Health > 0){
				TargetInfo = Target.GetComponent<ShipHP>();
				if(TargetInfo.MaxHealth > TargetInfo.MaxShield){
					Ratio = TargetInfo.MaxShield/(TargetInfo.MaxHealth + TargetInfo.MaxShield);
					Ratio = 1 - Ratio;
				} else {
					Ratio = TargetInfo.MaxHealth/(TargetInfo.MaxHealth + TargetInfo.MaxShield);
				}
				
				if(Target.GetComponent<ShipHP>().Health <= 0){
					Globals.GameOver = true;
				}
				
				TargetBar = new Rect(Width*0.65f, Height*0.005f, Width*0.225f, Height*0.06f);
				// With Width 1920, TargetBar starts at 1248 and is 432 wide, so the contents run
				// from 1286.4 and are 355.2 wide.
				TargetBarContents = new Rect(TargetBar.x + Width*0.02f, TargetBar.y, TargetBar.width - Width*0.04f, TargetBar.height);
				// Unlike the player fill, the target health fill has no margin subtracted; it is
				// sized directly from the inset contents width.
				TargetHPBar = new Rect(TargetBarContents.x, Height*0.01f, TargetBarContents.width*Ratio*(TargetInfo.Health / TargetInfo.MaxHealth), Height*0.05f);
				
				TargetHP = TargetInfo.Health;
				TargetShield = TargetInfo.Shield;
				
				if(TargetHP < 0){
					TargetHP = 0;
				}
				
				if(TargetShield < 0){
					TargetShield = 0;
				}
				
				// Truncates to two decimals: 12.3456 becomes 1234 and then 12.34. The displayed
				// text casts to int again later.
				TargetHP = (int)(TargetHP*100);
				TargetHP = TargetHP/100;
				
				TargetShield = (int)(TargetShield*100);
				TargetShield = TargetShield/100;
				
				if(TargetInfo.MaxShield > 0){
					TargetShieldBar = new Rect(TargetHPBar.x + TargetHPBar.width, Height*0.01f, TargetBarContents.width*(1-Ratio)*(TargetInfo.Shield / TargetInfo.MaxShield), Height*0.05f);
				} else {
					TargetShieldBar = new Rect(0, 0, 0, 0);
				}
				
				TargetNameR = new Rect(Width*0.38f, Height*0.015f, Width*0.525f, Height*0.07f);
			}
			#endregion
			
			// The ability rects are recomputed here, and Update hit-tests AbilityBG on the next
			// click.
			AbilityBG = new Rect(Width*0.3f, Height*0.925f, Width*0.4f, Height*0.075f);
			AbilityText = new Rect(Width*0.21f, Height*0.96f, Width*0.58f, Height*0.05f);
			#endregion
			
			// The strip background is drawn first, so every HUD element appears over it.
			GUI.DrawTexture(BGR, BG);
			
			// The ability button and its text are drawn only when an ability is equipped.
			if(PlayerInfo.gameObject.GetComponent<PlayerAbilityHandler>().Type != PlayerAbilityHandler.AbilityType.None){
				GUI.DrawTexture(AbilityBG, AbilityBGTex);
				// The button text is the handler's GetAbilityReadyString, redrawn every pass so
				// that it tracks the ability's state.
				GUIDrawText.DrawTextFullBorderShake(AbilityText, GUIStyles.GUIGameTextCentered, new Color32(26, 255, 0, 50), 1, PlayerInfo.gameObject.GetComponent<PlayerAbilityHandler>().GetAbilityReadyString());
			}
			
			#region GUI Stuff
			HP = PlayerInfo.Health;
			Shield = PlayerInfo.Shield;
			
			if(HP < 0){
				HP = 0;
			}
			
			if(Shield < 0){
				Shield = 0;
			}
			
			GUI.DrawTexture(HPBarR, HPBar);
			GUIDrawText.DrawTextFullBorderShake(HPR, GUIStyles.GUIGameText, new Color32(26, 255, 0, 50), 1, Strings.GetGameUIHealth());
			
			MaxShield = Camera.main.transform.GetComponentInChildren<ShipHP>().MaxShield;
			
			Shield = (int)(Shield*100);
			Shield = Shield/100;
			
			GUI.DrawTexture(ShieldBarR, ShieledBar);
			
			// The frame is drawn after both fills, so it sits on top of them. The text reads
			// (int)(HP+Shield) over the summed maxima: 150.7 + 40 with maxima 300 + 100 shows
			// "190/400".
			GUI.DrawTexture(Bar, HPBarBG);
			GUIDrawText.DrawTextFullBorderShake(new Rect(Bar.x, Bar.y + Width*0.005f + Height*0.006f, Bar.width, Bar.height), GUIStyles.GUIGameSmallText, new Color32(26, 255, 0, 50), 1, ((int)(HP+Shield))+"/"+(PlayerInfo.MaxHealth + PlayerInfo.MaxShield));
			#endregion
			
			// The target name is drawn once the delay has passed and DisplayTargetDetail is set,
			// even without a Target; the bars below also need Target.
			if(Time.time > Timer && DisplayTargetDetail){
				if(TargetIDNum == 0){
					// Remaining escapes times 100/allowance: with an allowance of 5 and 2 slipped,
					// this gives 3 × 20 = "60%".
					AddedText = ((Globals.EnemySlipAllowance-Globals.EnemiesSliped)*(100/Globals.EnemySlipAllowance))+"%";
					// Once the escape allowance is used up the failure message is drawn over the HUD.
					if(Globals.EnemiesSliped >= Globals.EnemySlipAllowance){
						GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width*0.2f, Height*0.4f, Width*0.6f, Height*0.2f), GUIStyles.WrappedCenteredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.Lose(), BG);
					}
				} else {
					AddedText = string.Empty;
				}
				
				GUIDrawText.DrawText(TargetNameR, GUIStyles.GUIGameText, new Color32(26, 255, 0, 50), 1, Strings.GetDisplayedNPCName(TargetIDNum) + AddedText);
				
				if(Target != null){
					GUI.DrawTexture(TargetHPBar, HPBar);
					GUI.DrawTexture(TargetShieldBar, ShieledBar);						
					
					GUI.DrawTexture(TargetBar, HPBarBG);
					GUIDrawText.DrawTextFullBorderShake(new Rect(TargetBar.x, TargetBar.y + Width*0.005f + Height*0.006f, TargetBar.width, TargetBar.height), GUIStyles.GUIGameSmallText, new Color32(26, 255, 0, 50), 1, ((int)(TargetHP+TargetShield))+"/"+(TargetInfo.MaxHealth + TargetInfo.MaxShield));
				}
			}
		}
		
		// The outcome is decided each pass from whether a player ShipHP is still under the main
		// camera, and Globals.Win is rewritten to match.
		if(Camera.main.GetComponent<GameOver>().gameOver){
			if(Camera.main.transform.GetComponentInChildren<ShipHP>() != null){
				Globals.Win = true;
				GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width*0.2f, Height*0.4f, Width*0.6f, Height*0.2f), GUIStyles.WrappedCenteredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.Win(), BG);
			} else {
				Globals.Win = false;
				GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width*0.2f, Height*0.4f, Width*0.6f, Height*0.2f), GUIStyles.WrappedCenteredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.Lose(), BG);
			}
		}
		
		// The icon is drawn on every pass, including while paused, at the rect last set by the
		// player block.
		GUI.DrawTexture(OptionsIconR, OptionsIcon);
		
		// The menu rects are rebuilt on each pass, so Update tests the latest layout. The frame
		// spans x 0.42–0.58 and y 0.29–0.61, which encloses the three buttons at x 0.425–0.575 and
		// y 0.3–0.6.
		if(Globals.Pause){
			if(!ShowOptions){
				PMenuR = new Rect(Width*0.42f, Height*0.29f, Width*0.16f, Height*0.32f);
				OptionsR = new Rect(Width*0.425f, Height*0.4f, Width*0.15f, Height*0.1f);
				QuitR = new Rect(Width*0.425f, Height*0.5f, Width*0.15f, Height*0.1f);
				PlayR = new Rect(Width*0.425f, Height*0.3f, Width*0.15f, Height*0.1f);
				
				GUI.DrawTexture(StaticEff1, StaticEffect);
				GUI.DrawTexture(StaticEff2, StaticEffect);
				
				GUI.DrawTexture(PMenuR, PMenuBG);
				
				// Only the texture set changes with the language; the three rects are shared. A
				// language with no case here leaves the buttons undrawn, but they can still be
				// clicked.
				switch (Globals.Language){
				case Globals.LanguageType.English:
					GUI.DrawTexture(PlayR, Play);
					GUI.DrawTexture(OptionsR, Opt);
					GUI.DrawTexture(QuitR, Quit);
					break;
				case Globals.LanguageType.French:
					GUI.DrawTexture(PlayR, PlayFr);
					GUI.DrawTexture(OptionsR, OptFr);
					GUI.DrawTexture(QuitR, QuitFr);
					break;
				case Globals.LanguageType.German:
					GUI.DrawTexture(PlayR, PlayGer);
					GUI.DrawTexture(OptionsR, OptGer);
					GUI.DrawTexture(QuitR, QuitGer);
					break;
				case Globals.LanguageType.Spanish:
					GUI.DrawTexture(PlayR, PlaySpa);
					GUI.DrawTexture(OptionsR, OptSpa);
					GUI.DrawTexture(QuitR, QuitSpa);
					break;
				case Globals.LanguageType.Italian:
					GUI.DrawTexture(PlayR, PlayIta);
					GUI.DrawTexture(OptionsR, OptIta);
					GUI.DrawTexture(QuitR, QuitIta);
					break;
				case Globals.LanguageType.Russian:
					GUI.DrawTexture(PlayR, PlayRus);
					GUI.DrawTexture(OptionsR, OptRus);
					GUI.DrawTexture(QuitR, QuitRus);
					break;
				case Globals.LanguageType.Chinese:
					GUI.DrawTexture(PlayR, PlayChi);
					GUI.DrawTexture(OptionsR, OptChi);
					GUI.DrawTexture(QuitR, QuitChi);
					break;
				case Globals.LanguageType.Korean:
					GUI.DrawTexture(PlayR, PlayKor);
					GUI.DrawTexture(OptionsR, OptKor);
					GUI.DrawTexture(QuitR, QuitKor);
					break;
				case Globals.LanguageType.Japanese:
					GUI.DrawTexture(PlayR, PlayJap);
					GUI.DrawTexture(OptionsR, OptJap);
					GUI.DrawTexture(QuitR, QuitJap);
					break;
				}
			} else {
				// Clamping keeps the particles fill within its slider: at 1, the fill runs from
				// 0.325 to 0.675 of the width, and the slider ends at 0.7.
				if(Globals.EmissionMod > 1){
					Globals.EmissionMod = 1;
				}
				Width = Screen.width;
				Height = Screen.height;
				BarWidth = Width*0.4f;
				BgRect = new Rect(0f, 0f, Width, Height);
				BackRect = new Rect(Width*0.9f, 0, Width*0.1f, Height*0.14f);
				TitleRect = new Rect(Width*0.25f, Height*0.04f, Width*0.5f, Height*0.1f);
				
				// The three sliders share x 0.3 and width BarWidth, and each label rect sits 4% of
				// the height above its slider.
				EffectsBg = new Rect(Width*0.3f, Height*0.3f, BarWidth, Height*0.15f);
				EffectsDes = new Rect(0, Height*0.26f, Width, Height*0.15f);
				// Each fill starts 2.5% of the width inside its slider and is reduced by 5% of the
				// width, so a value of 1 still leaves a margin; small values would give a negative
				// width, so it stops at 0, and zero values skip drawing.
				Effects = new Rect(Width*0.325f, Height*0.3f, Mathf.Max(0, (BarWidth)*(Globals.EffectsVol)-Width*0.05f), Height*0.15f);
				
				MusicBg = new Rect(Width*0.3f, Height*0.55f, BarWidth, Height*0.15f);
				MusicDes = new Rect(0, Height*0.51f, Width, Height*0.15f);
				// With Width 1920 and music at 0.5, the fill is 768 × 0.5 − 96 = 288 px wide.
				Music = new Rect(Width*0.325f, Height*0.55f, Mathf.Max(0, (BarWidth)*(Globals.MusicVol)-Width*0.05f), Height*0.15f);
				
				ParticlesBg = new Rect(Width*0.3f, Height*0.8f, BarWidth, Height*0.15f);
				ParticlesDes = new Rect(0, Height*0.76f, Width, Height*0.15f);
				Particles = new Rect(Width*0.325f, Height*0.8f, Mathf.Max(0, (BarWidth)*(Globals.EmissionMod)-Width*0.05f), Height*0.15f);
				
				ClearPrefsText = new Rect(Width*0.75f, Height*0.85f, Width*0.25f, Height*0.1f);
				ClearPrefsIconR = new Rect(Width*0.92f, Height*0.9f, Width*0.08f, Height*0.1f);
				
				FullscreenText = new Rect(Width*0.65f, Height*0.26f, Width*0.3f, Height*0.15f);
				// The toggle sits inside the area of the fullscreen label, to the right of the
				// effects slider.
				FullscreenButton = new Rect(Width*0.77f, Height*0.315f, Width*0.075f, Height*0.125f);
				
				GUIDrawText.DrawTextFullBorderShake(TitleRect, GUIStyles.Title, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsHeader());
				
				GUI.DrawTexture(StaticEff1, StaticEffect);
				GUI.DrawTexture(StaticEff2, StaticEffect);
				
				GUI.DrawTexture(BgRect, Bg);
				GUI.DrawTexture(BackRect, Back);
				
				GUIDrawText.DrawTextFullBorderShake(EffectsDes, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsSoundEffect());
				GUIDrawText.DrawTextFullBorderShake(MusicDes, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsMusic());
				GUIDrawText.DrawTextFullBorderShake(ParticlesDes, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsParticles());
				
				// The fullscreen label and toggle are drawn only on PC, and Update tests clicks on
				// them only there.
				if(Globals.isPC){
					GUIDrawText.DrawTextFullBorderShake(FullscreenText, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsFullscreen());
				}
				
				if(Globals.EffectsVol != 0){
					GUI.DrawTexture(Effects, BarPos);
				}
				
				if(Globals.MusicVol != 0){
					GUI.DrawTexture(Music, BarPos);
				}
				
				if(Globals.EmissionMod != 0){
					GUI.DrawTexture(Particles, BarPos);
				}
				
				// The slider backgrounds are drawn after the fills, so they layer over them.
				GUI.DrawTexture(MusicBg, BarBG);
				GUI.DrawTexture(EffectsBg, BarBG);
				GUI.DrawTexture(ParticlesBg, BarBG);
				
				if(Globals.isPC){
					// The texture reflects the current Screen.fullScreen, so it updates after each
					// toggle made in Update.
					if(Screen.fullScreen) {
						GUI.DrawTexture(FullscreenButton, ToggleOn);
					} else {
						GUI.DrawTexture(FullscreenButton, ToggleOff);
					}
				}
			}
		}	
	}
}
