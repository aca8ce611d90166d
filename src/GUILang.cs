/*
 * Shows a full-screen language menu of nine texture buttons laid out in a three-by-three grid
 * scaled to the screen, and switches language on a left click. Update rebuilds every button
 * rectangle from the current screen size each frame and then hit-tests the mouse against them.
 * OnGUI draws textures into those same rectangles, so what is drawn and what is clickable stay in
 * step. Picking a language sets Globals.Language, calls Globals.SetLanguage and loads the "MM"
 * scene. The back button is drawn and clickable only while the current language is not English.
 */
using UnityEngine;

public class GUILang : MonoBehaviour {

	//Header
	
	private float Width = Screen.width;
	private float Height = Screen.height;
	
	public MenuClick Click;
	
	public Texture BG;
	public Texture Back;
	
	private Rect BackRect;
	
	//Buttons
	
	public Texture Eng;
	public Texture Fre;
	public Texture Ger;
	public Texture Spa;
	public Texture Ita;
	public Texture Rus;
	public Texture Chi;
	public Texture Jap;
	public Texture Kor;
	
	private Rect EngRect;
	private Rect FreRect;
	private Rect GerRect;
	private Rect SpaRect;
	private Rect ItaRect;
	private Rect RusRect;
	private Rect ChiRect;
	private Rect JapRect;
	private Rect KorRect;
	
	// Use this for initialization
	void Start () {
	// Update replaces every rectangle before it checks any click, so these Start positions hold
	// only until the first Update.
	BackRect = new Rect (Width * 0.82f, 0, Width * 0.18f, Height * 0.12f);
	
	EngRect = new Rect (Width * 0.12f, Height * 0.14f, Width * 0.24f, Height * 0.18f);
	FreRect = new Rect (Width * 0.36f, Height * 0.14f, Width * 0.24f, Height * 0.18f);
	GerRect = new Rect (Width * 0.6f, Height * 0.14f, Width * 0.24f, Height * 0.18f);
	
	SpaRect = new Rect (Width * 0.12f, Height * 0.32f, Width * 0.24f, Height * 0.18f);
	ItaRect = new Rect (Width * 0.36f, Height * 0.32f, Width * 0.24f, Height * 0.18f);
	RusRect = new Rect (Width * 0.6f, Height * 0.32f, Width * 0.24f, Height * 0.18f);
	
	ChiRect = new Rect (Width * 0.12f, Height * 0.5f, Width * 0.24f, Height * 0.18f);
	JapRect = new Rect (Width * 0.6f, Height * 0.5f, Width * 0.24f, Height * 0.18f);
	KorRect = new Rect (Width * 0.36f, Height * 0.5f, Width * 0.24f, Height * 0.18f);
	
	}
	// Update is called once per frame
	void Update () {
	Width = Screen.width;
	Height = Screen.height;
	
	BackRect = new Rect (Width * 0.90f, 0, Width * 0.10f, Height * 0.14f);
	
	// Columns start at 12%, 36% and 60% of the width and are each 24% wide; rows start at 18%, 40%
	// and 62% of the height and are each 18% tall. At 1000x500, for example, English spans x 120
	// to 360 and y 90 to 180. In the bottom row, Korean sits in the middle column and Japanese on
	// the right.
	EngRect = new Rect (Width * 0.12f, Height * 0.18f, Width * 0.24f, Height * 0.18f);
	FreRect = new Rect (Width * 0.36f, Height * 0.18f, Width * 0.24f, Height * 0.18f);
	GerRect = new Rect (Width * 0.6f, Height * 0.18f, Width * 0.24f, Height * 0.18f);
	
	SpaRect = new Rect (Width * 0.12f, Height * 0.4f, Width * 0.24f, Height * 0.18f);
	ItaRect = new Rect (Width * 0.36f, Height * 0.4f, Width * 0.24f, Height * 0.18f);
	RusRect = new Rect (Width * 0.6f, Height * 0.4f, Width * 0.24f, Height * 0.18f);
	
	ChiRect = new Rect (Width * 0.12f, Height * 0.62f, Width * 0.24f, Height * 0.18f);
	JapRect = new Rect (Width * 0.6f, Height * 0.62f, Width * 0.24f, Height * 0.18f);
	KorRect = new Rect (Width * 0.36f, Height * 0.62f, Width * 0.24f, Height * 0.18f);
	
	if (Input.GetMouseButtonDown(0))
		{
			var mousePos = Input.mousePosition;
			var realPos = new Vector2(mousePos.x, mousePos.y);
			// Input.mousePosition counts y up from the bottom, but GUI rectangles count y down
			// from the top. With a height of 500, a mouse y of 450 becomes 50, near the top.
			realPos.y = -(realPos.y - Height);
			
			// The comparisons are strict, so a click exactly on an edge misses. This English test
			// matches the one in OnGUI, so the hidden back button cannot be clicked.
			if(realPos.x > BackRect.x && realPos.x < BackRect.xMax && realPos.y > BackRect.y && realPos.y < BackRect.yMax && Globals.Language != Globals.LanguageType.English){
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			// Each button is tested separately with no else. Neighbouring columns share only an
			// edge, which the strict tests exclude, so one click matches at most one button.
			if(realPos.x > EngRect.x && realPos.x < EngRect.xMax && realPos.y > EngRect.y && realPos.y < EngRect.yMax){
				Globals.Language = Globals.LanguageType.English;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > FreRect.x && realPos.x < FreRect.xMax && realPos.y > FreRect.y && realPos.y < FreRect.yMax){
				Globals.Language = Globals.LanguageType.French;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > GerRect.x && realPos.x < GerRect.xMax && realPos.y > GerRect.y && realPos.y < GerRect.yMax){
				Globals.Language = Globals.LanguageType.German;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > SpaRect.x && realPos.x < SpaRect.xMax && realPos.y > SpaRect.y && realPos.y < SpaRect.yMax){
				Globals.Language = Globals.LanguageType.Spanish;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > ItaRect.x && realPos.x < ItaRect.xMax && realPos.y > ItaRect.y && realPos.y < ItaRect.yMax){
				Globals.Language = Globals.LanguageType.Italian;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > RusRect.x && realPos.x < RusRect.xMax && realPos.y > RusRect.y && realPos.y < RusRect.yMax){
				Globals.Language = Globals.LanguageType.Russian;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > ChiRect.x && realPos.x < ChiRect.xMax && realPos.y > ChiRect.y && realPos.y < ChiRect.yMax){
				Globals.Language = Globals.LanguageType.Chinese;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > JapRect.x && realPos.x < JapRect.xMax && realPos.y > JapRect.y && realPos.y < JapRect.yMax){
				Globals.Language = Globals.LanguageType.Japanese;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			if(realPos.x > KorRect.x && realPos.x < KorRect.xMax && realPos.y > KorRect.y && realPos.y < KorRect.yMax){
				Globals.Language = Globals.LanguageType.Korean;
				Globals.SetLanguage();
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
			
		}
	
	}
	
	void OnGUI(){
	Width = Screen.width;
	Height = Screen.height;
	
	// The background is drawn first so that every button texture lands on top of it.
	GUI.DrawTexture(new Rect(0, 0, Width, Height), BG);
	if(Globals.Language != Globals.LanguageType.English){
		GUI.DrawTexture(BackRect, Back);
	}
	
	GUI.DrawTexture(EngRect, Eng);
	GUI.DrawTexture(FreRect, Fre);
	GUI.DrawTexture(GerRect, Ger);
	GUI.DrawTexture(SpaRect, Spa);
	GUI.DrawTexture(ItaRect, Ita);
	GUI.DrawTexture(RusRect, Rus);
	GUI.DrawTexture(ChiRect, Chi);
	GUI.DrawTexture(JapRect, Jap);
	GUI.DrawTexture(KorRect, Kor);
	
	
	}
}
