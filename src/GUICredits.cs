/*
 * Draws the credits screen: two stacked copies of a static texture scroll upward behind a
 * background, a back button and eleven lines of outlined, jittering text. Update moves the static
 * and turns a left click inside BackRect into a load of the "MM" scene. OnGUI rebuilds every rect
 * from the current screen size on each call and then draws. BackRect gets its size only in OnGUI,
 * so until the first OnGUI call it is a zero-sized rect that no click can fall inside.
 */
using UnityEngine;

public class GUICredits : MonoBehaviour
{
	public MenuClick Click;
	
    public Texture Bg;
	public Texture Back;
	public Texture StaticEffect;
	
	private Rect BgRect;
	private Rect BackRect;
	private Rect TitleRect;
	private Rect Roles;	
	
	private Rect music;
	private Rect musicT;
	private Rect musicAfter;
	
	private Rect StaticEff1;
	private Rect StaticEff2;
	private Rect T1;
	private Rect T2;
	private Rect T3;
	private Rect T4;
	private Rect T5;
	private Rect T6;
	private Rect Effects;
	
	
	private float BarWidth;
	
	private float Width = Screen.width;
	private float Height = Screen.height;
	
	void Start()
	{
		// Two full-screen rects, one exactly one screen height below the other, so together they
		// cover the screen with no gap while they scroll.
		StaticEff1 = new Rect(0, 0, Width, Height);
		StaticEff2 = new Rect(0, Height, Width, Height);	
	}
	
	void Update()
	{
		Width = Screen.width;
		Height = Screen.height;
		
		// Moves up by a fraction of the screen height per second, scaled by deltaTime so the speed
		// does not depend on frame rate.
		StaticEff1.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
		StaticEff2.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
	
		// Once a rect has scrolled completely above the top, adding two heights puts it just below
		// the other one. For example, with Height 600, y -601 becomes 599.
		if(StaticEff1.y < -Height)
		{
			StaticEff1.y += 2 * Height;
		}
	
		if(StaticEff2.y < -Height)
		{
			StaticEff2.y += 2 * Height;
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 Temp = Input.mousePosition;
			Vector2	TempPos = new Vector2(Temp.x, Temp.y);
			
			// Input.mousePosition counts y up from the bottom, while GUI rects count down from the
			// top. With Height 600, a mouse y of 580 becomes 20, which is inside BackRect's 0 to
			// 84 band.
			TempPos.y = -(TempPos.y - Height);
			
			// Strict comparisons, so a click exactly on the button's edge does not count.
			if(TempPos.x > BackRect.x && TempPos.x < BackRect.xMax && TempPos.y > BackRect.y && TempPos.y < BackRect.yMax)
			{
				Application.LoadLevel("MM");
				Click.PlayEffect();
			}
		}
	}
	
	void OnGUI()
	{
		Width = Screen.width;
		Height = Screen.height;
		
		BarWidth = Width * 0.4f;
		
		BgRect = new Rect(0, 0, Width, Height);
		// Back button in the top-right corner, 10% of the width by 14% of the height. Update
		// hit-tests against this same rect.
		BackRect = new Rect(Width * 0.9f, 0 , Width * 0.1f, Height * 0.14f);
		TitleRect = new Rect(Width * 0.25f, Height * 0.04f, Width * 0.5f, Height * 0.1f);
		// Text rows step down in 5% increments. Each row is 18% tall, so the rects overlap, and
		// the style's alignment decides where the text actually sits.
		Roles = new Rect(Width * 0.05f, Height * 0.25f, Width * 0.9f, Height * 0.18f);
		musicT = new Rect(Width * 0.05f, Height * 0.3f, Width * 0.9f, Height * 0.18f);
		
		T1 = new Rect(Width * 0.05f, Height * 0.35f, Width * 0.9f, Height * 0.18f);
		T2 = new Rect(Width * 0.05f, Height * 0.4f, Width * 0.9f, Height * 0.18f);
		T3 = new Rect(Width * 0.05f, Height * 0.45f, Width * 0.9f, Height * 0.18f);
		T4 = new Rect(Width * 0.05f, Height * 0.50f, Width * 0.9f, Height * 0.18f);
		T5 = new Rect(Width * 0.05f, Height * 0.55f, Width * 0.9f, Height * 0.18f);
		T6 = new Rect(Width * 0.05f, Height * 0.6f, Width * 0.9f, Height * 0.18f);
		music = new Rect(Width * 0.05f, Height * 0.65f, Width * 0.9f, Height * 0.18f);
		musicAfter = new Rect(Width * 0.05f, Height * 0.70f, Width * 0.9f, Height * 0.18f);
		Effects = new Rect(Width * 0.05f, Height * 0.8f, Width * 0.9f, Height * 0.18f);
		
		// Later draws go on top, so the static shows only where Bg lets it through, and the back
		// button sits above both.
		GUI.DrawTexture(StaticEff1, StaticEffect);
		GUI.DrawTexture(StaticEff2, StaticEffect);
		GUI.DrawTexture(BgRect, Bg);
		GUI.DrawTexture(BackRect, Back);
		
		// Outline colour is green at alpha 50 of 255, with a border size of 1 pixel plus random
		// shake.
		GUIDrawText.DrawTextFullBorderShake(TitleRect, GUIStyles.Title, new Color32(26,255,0,50), 1, Strings.GetCreditsHeader());
		
		GUIDrawText.DrawTextFullBorderShake(Roles, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits1());
		GUIDrawText.DrawTextFullBorderShake(musicT, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits2());
		// Credits3 goes in the music row at 65%, not in the musicT row. The string order does not
		// follow the row order.
		GUIDrawText.DrawTextFullBorderShake(music, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits3());
		GUIDrawText.DrawTextFullBorderShake(musicAfter, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits4());
		GUIDrawText.DrawTextFullBorderShake(T1, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits5());
		GUIDrawText.DrawTextFullBorderShake(T2, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits6());
		GUIDrawText.DrawTextFullBorderShake(T3, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits7());
		GUIDrawText.DrawTextFullBorderShake(T4, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits8());
		GUIDrawText.DrawTextFullBorderShake(T5, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits9());
		GUIDrawText.DrawTextFullBorderShake(T6, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCredits10());
		GUIDrawText.DrawTextFullBorderShake(Effects, GUIStyles.SubTitle, new Color32(26,255,0,50), 1, Strings.GetCreditsEffects());
	}
}
