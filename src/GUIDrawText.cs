/*
 * Static helpers that draw GUI label text with coloured outline copies behind it; they must be
 * called from OnGUI because they use GUI.Label. Each helper first calls GUIStyles.UpdateFontSizes.
 * It then builds a fresh ShadowStyle that copies the font, size, wrapping and alignment from the
 * caller's style but uses the given colour. It draws offset copies with that style and finally
 * draws the main text on top. The Shake variants pick new random offsets on every call, so the
 * outline jitters from one repaint to the next. The static Width and Height are refreshed only by
 * Update on an instance placed in a scene; otherwise they keep the screen size read when the type
 * was initialised.
 */
using UnityEngine;

public class GUIDrawText : MonoBehaviour 
{
	private static float Width = Screen.width;
	private static float Height = Screen.height;
	
	/// <summary>
	/// Runs only on an attached, active instance. Only the background variant reads these fields.
	/// </summary>
	void Update()
	{
		Width = Screen.width;
		Height = Screen.height;
	}
	
	/// <summary>
	/// Draws a single shadow copy up and to the left by ShadowSize, then the text itself. For
	/// example, Pos (100,50) with ShadowSize 1 puts the shadow at (99,49).
	/// </summary>
	public static void DrawText(Rect Pos, GUIStyle Style, Color32 color, int ShadowSize, string Text)
	{
		GUIStyles.UpdateFontSizes();
		
		Rect ShadowPos = new Rect();
		// Only the five properties set below carry over. Padding, margins and the rest keep
		// GUIStyle defaults.
		GUIStyle ShadowStyle = new GUIStyle();
		
		// Rect is a struct, so this copies it, and moving ShadowPos leaves Pos unchanged.
		ShadowPos = Pos;
		
		ShadowStyle.font = Style.font;
		ShadowStyle.fontSize = Style.fontSize;
		ShadowStyle.wordWrap = Style.wordWrap;
		ShadowStyle.normal.textColor = color;
		ShadowStyle.alignment = Style.alignment;
		
		ShadowPos.x -= ShadowSize;
		ShadowPos.y -= ShadowSize;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		GUI.Label(Pos, Text, Style);
	}
	
	/// <summary>
	/// The four moves below trace up (y-s), down (y+s), left (x-s) and right (x+s) around Pos, with
	/// no diagonals, before the main text is drawn.
	/// </summary>
	public static void DrawTextFullBorder(Rect Pos, GUIStyle Style, Color32 color, int ShadowSize, string Text)
	{
		GUIStyles.UpdateFontSizes();
		
		Rect ShadowPos = new Rect();
		GUIStyle ShadowStyle = new GUIStyle();
		
		ShadowPos = Pos;
		
		ShadowStyle.font = Style.font;
		ShadowStyle.fontSize = Style.fontSize;
		ShadowStyle.wordWrap = Style.wordWrap;
		ShadowStyle.normal.textColor = color;
		ShadowStyle.alignment = Style.alignment;
		
		ShadowPos.y -= ShadowSize;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.y += ShadowSize * 2;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.x -= ShadowSize;
		ShadowPos.y -= ShadowSize;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.x += ShadowSize * 2;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		GUI.Label(Pos, Text, Style);
	}
	
	public static void DrawTextFullBorderShake(Rect Pos, GUIStyle Style, Color32 color, int ShadowSize, string Text)
	{
		GUIStyles.UpdateFontSizes();
		
		Rect ShadowPos = new Rect();
		GUIStyle ShadowStyle = new GUIStyle();
		
		// Integer halving of a RandomNumGen.GetInt(ShadowSize*2) result, so it rounds toward zero.
		// If GetInt returns 3, the offset is 1 and each outline copy sits ShadowSize+1 away.
		int XOffset = RandomNumGen.GetInt(ShadowSize*2)/2;
		int YOffset = RandomNumGen.GetInt(ShadowSize*2)/2;
		
		ShadowPos = Pos;
		
		ShadowStyle.font = Style.font;
		ShadowStyle.fontSize = Style.fontSize;
		ShadowStyle.wordWrap = Style.wordWrap;
		ShadowStyle.normal.textColor = color;
		ShadowStyle.alignment = Style.alignment;
		
		ShadowPos.y -= ShadowSize + YOffset;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.y += (ShadowSize + YOffset) * 2;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.x -= ShadowSize + XOffset;
		ShadowPos.y -= ShadowSize + YOffset;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.x += (ShadowSize + XOffset) * 2;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		GUI.Label(Pos, Text, Style);
	}
	
		/// <summary>
		/// Both the outline and the main text use AlignmentOverride in place of Style.alignment.
		/// </summary>
		public static void DrawTextFullBorderShake(Rect Pos, GUIStyle Style, Color32 color, int ShadowSize, string Text, TextAnchor AlignmentOverride)
	{
		GUIStyles.UpdateFontSizes();
		
		Rect ShadowPos = new Rect();
		GUIStyle ShadowStyle = new GUIStyle();
		
		// TestStyle is a copy with the override alignment, so the caller's style is left as it
		// was.
		GUIStyle TestStyle = new GUIStyle(Style);
		
		int XOffset = RandomNumGen.GetInt(ShadowSize*2)/2;
		int YOffset = RandomNumGen.GetInt(ShadowSize*2)/2;
		
		ShadowPos = Pos;
		
		ShadowStyle.font = Style.font;
		ShadowStyle.fontSize = Style.fontSize;
		ShadowStyle.wordWrap = Style.wordWrap;
		ShadowStyle.normal.textColor = color;
		ShadowStyle.alignment = AlignmentOverride;
		
		TestStyle.alignment = AlignmentOverride;
		
		ShadowPos.y -= ShadowSize + YOffset;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.y += (ShadowSize + YOffset) * 2;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.x -= ShadowSize + XOffset;
		ShadowPos.y -= ShadowSize + YOffset;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		ShadowPos.x += (ShadowSize + XOffset) * 2;
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		GUI.Label(Pos, Text, TestStyle);
	}
	
	/// <summary>
	/// Draws the background texture, then a four-way outline at ShadowSize around Pos, then one
	/// more copy one pixel up-left, then the text.
	/// </summary>
	public static void DrawTextWithBackground(Rect Pos, GUIStyle Style, Color32 color, int ShadowSize, string Text, Texture BG)
	{
		GUIStyles.UpdateFontSizes();
		
		Rect ShadowPos = new Rect();
		Rect BGPos = new Rect();
		Rect TempPos = new Rect();
		
		GUIStyle ShadowStyle = new GUIStyle();
		
		TempPos = Pos;
		ShadowPos = Pos;
		BGPos = Pos;
		
		ShadowStyle.font = Style.font;
		ShadowStyle.fontSize = Style.fontSize;
		ShadowStyle.wordWrap = Style.wordWrap;
		ShadowStyle.normal.textColor = color;
		ShadowStyle.alignment = Style.alignment;
		
		ShadowPos.x -= 1;
		ShadowPos.y -= 1;
		
		// Setting x moves the rect without changing its width, while setting xMax changes the
		// width. Pos (100,50,200,40) becomes (85,45,205,60).
		BGPos.x -= 15;
		BGPos.y -= 5;
		BGPos.xMax += 5;
		BGPos.yMax += 20;
		
		GUI.DrawTexture(BGPos, BG);
		
		TempPos.y -= ShadowSize;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.y += ShadowSize * 2;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.x -= ShadowSize;
		TempPos.y -= ShadowSize;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.x += ShadowSize * 2;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		
		GUI.Label(ShadowPos, Text, ShadowStyle);
		
		GUI.Label(Pos, Text, Style);
	}
	
	public static void DrawTextFullBorderShakeWithBackground(Rect Pos, GUIStyle Style, Color32 color, int ShadowSize, string Text, Texture BG)
	{
		GUIStyles.UpdateFontSizes();
		
		Rect ShadowPos = new Rect();
		Rect BGPos = new Rect();
		Rect TempPos = new Rect();
		
		GUIStyle ShadowStyle = new GUIStyle();
		
		// The text is placed 4% of the static Height below Pos, and the background stays at Pos.
		ShadowPos = new Rect(Pos.x, Pos.y + (Height * 0.04f), Pos.width, Pos.height);
		BGPos = Pos;
		
		int XOffset = RandomNumGen.GetInt(ShadowSize*2)/2;
		int YOffset = RandomNumGen.GetInt(ShadowSize*2)/2;
		
		TempPos = ShadowPos;
		
		ShadowStyle.font = Style.font;
		ShadowStyle.fontSize = Style.fontSize;
		ShadowStyle.wordWrap = Style.wordWrap;
		ShadowStyle.normal.textColor = color;
		ShadowStyle.alignment = Style.alignment;
		
		TempPos.y -= ShadowSize + YOffset;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.y += (ShadowSize + YOffset) * 2;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.x -= ShadowSize + XOffset;
		TempPos.y -= ShadowSize + YOffset;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.x += (ShadowSize + XOffset) * 2;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		// The background is drawn over the shaken outline, so it hides those copies wherever it is
		// opaque.
		GUI.DrawTexture(BGPos, BG);
		
		// TempPos continues from where the first outline left it, at
		// (ShadowPos.x+ShadowSize+XOffset, ShadowPos.y). This second, unshaken ring is centred
		// there.
		TempPos.y -= ShadowSize;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.y += ShadowSize * 2;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.x -= ShadowSize;
		TempPos.y -= ShadowSize;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		TempPos.x += ShadowSize * 2;
		GUI.Label(TempPos, Text, ShadowStyle);
		
		// The main text is drawn at ShadowPos, not Pos, and on top of the background.
		GUI.Label(ShadowPos, Text, Style);
	}
}
