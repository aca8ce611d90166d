/*
 * Builds a shared set of IMGUI text styles once when the component starts and exposes them as
 * static fields, so any script can pass them to GUI drawing calls. Every style uses font f2 and
 * one green text colour, and each font size is a fixed fraction of the screen width, so text
 * scales with resolution. Start must run before any style is read, because the fields stay null
 * until then. UpdateFontSizes later reapplies the same fractions from a fresh width reading.
 */
using UnityEngine;

public class GUIStyles : MonoBehaviour 
{
	public Font f1, f2;

	/// <summary>
	/// These are static so they can be reached without a reference to this component; if a scene
	/// holds more than one instance, the last Start to run replaces every style.
	/// </summary>
	public static GUIStyle Score, Sheild, Title, TitleL, StatText, BriefingText, CentredText, WrappedCenteredSubTitle, SubTitle, HTitle, CentredSubTitle, TextRed, GUIGameText, GUIGameSmallText, GUIGameTextCentered;
	/// <summary>
	/// A tint passed together with a style to GUIDrawText.DrawText, as the tooltip code does.
	/// </summary>
	public static Color TextColour1;
	/// <summary>
	/// Captured in Start, where the engine allows screen queries. Start sizes the fonts from this
	/// cached value, so a resize only takes effect through UpdateFontSizes.
	/// </summary>
	static float Width;

	/// <summary>
	/// Creates each style from scratch. The int casts truncate, so font sizes always round down.
	/// </summary>
	void Start () 
	{
		// Read once here; every size below is derived from this value.
		Width = Screen.width;
		Score = new GUIStyle();
		Score.font = f2;
		Score.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		// On a screen 1280 pixels wide, this gives 1280 * 0.035 = 44.8, which truncates to 44.
		Score.fontSize = (int)(Width*0.035f);

		Sheild = new GUIStyle();
		Sheild.font = f2;
		Sheild.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		Sheild.fontSize = (int)(Width*0.03f);

		Title = new GUIStyle();
		Title.font = f2;
		Title.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		Title.fontSize = (int)(Width*0.053f);
		Title.wordWrap = true;
		Title.alignment = TextAnchor.MiddleCenter;

		TitleL = new GUIStyle();
		TitleL.font = f2;
		TitleL.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		TitleL.fontSize = (int)(Width*0.053f);
		TitleL.wordWrap = true;
		TitleL.alignment = TextAnchor.UpperLeft;

		HTitle = new GUIStyle();
		HTitle.font = f2;
		HTitle.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		HTitle.fontSize = (int)(Width*0.06f);
	



		SubTitle = new GUIStyle();
		SubTitle.font = f2;
		SubTitle.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		SubTitle.wordWrap = true;
		SubTitle.fontSize = (int)(Width*0.0275f);

		CentredSubTitle = new GUIStyle();
		CentredSubTitle.font = f2;
		CentredSubTitle.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		CentredSubTitle.fontSize = (int)(Width*0.0275f);
		CentredSubTitle.alignment = TextAnchor.UpperCenter;

		WrappedCenteredSubTitle = new GUIStyle();
		WrappedCenteredSubTitle.font = f2;
		WrappedCenteredSubTitle.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		WrappedCenteredSubTitle.fontSize = (int)(Width*0.03f); 
		WrappedCenteredSubTitle.alignment = TextAnchor.UpperCenter;
		WrappedCenteredSubTitle.wordWrap = true;

		StatText = new GUIStyle();
		StatText.font = f2;
		StatText.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		StatText.fontSize = (int)(Width*0.0125f);
		StatText.wordWrap = true;

		BriefingText = new GUIStyle();
		BriefingText.font = f2;
		BriefingText.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		BriefingText.fontSize = (int)(Width*0.02f);
		BriefingText.wordWrap = true;
		BriefingText.alignment = TextAnchor.UpperLeft;

		TextRed = new GUIStyle();
		TextRed.font = f2;
		TextRed.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		TextRed.fontSize = (int)(Width*0.02f);
		TextRed.wordWrap = true;
		
		CentredText = new GUIStyle();
		CentredText.font = f2;
		CentredText.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		CentredText.fontSize = (int)(Width*0.02f); 
		CentredText.wordWrap = true;
		CentredText.alignment = TextAnchor.UpperCenter;

		GUIGameText = new GUIStyle();
		GUIGameText.font = f2; 
		GUIGameText.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		GUIGameText.fontSize = (int)(Width*0.03f);
		GUIGameText.wordWrap = true;

		GUIGameTextCentered = new GUIStyle();
		GUIGameTextCentered.font = f2; 
		GUIGameTextCentered.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		GUIGameTextCentered.fontSize = (int)(Width*0.02f);
		GUIGameTextCentered.wordWrap = true;
		GUIGameTextCentered.alignment = TextAnchor.UpperCenter;

		GUIGameSmallText = new GUIStyle();
		GUIGameSmallText.font = f2; 
		GUIGameSmallText.normal.textColor = new Color(0.05f, 0.525f, 0, 1);
		GUIGameSmallText.fontSize = (int)(Width*0.025f);
		GUIGameSmallText.wordWrap = true;
		GUIGameSmallText.alignment = TextAnchor.UpperCenter;


		// Each channel is divided by 255 to map a 0-255 value onto Unity's 0-1 range; an alpha of
		// 50/255, about 0.2, makes the tint mostly transparent.
		TextColour1 = new Color((26f/255f), (255f/255f), 0, (50f/255f));
	}

	/// <summary>
	/// Throws a NullReferenceException if it is called before Start has built the styles. The
	/// fractions here must stay equal to those in Start, or a style's size will jump when this
	/// runs; fonts, colours and alignment keep the values Start gave them.
	/// </summary>
	public static void UpdateFontSizes()
	{
		Width = Screen.width;
		Score.fontSize = (int)(Width*0.035f);
		Sheild.fontSize = (int)(Width*0.03f);
		Title.fontSize = (int)(Width*0.053f);
		TitleL.fontSize = (int)(Width*0.053f);
		HTitle.fontSize = (int)(Width*0.06f);
		SubTitle.fontSize = (int)(Width*0.0275f);
		CentredSubTitle.fontSize = (int)(Width*0.0275f);
		WrappedCenteredSubTitle.fontSize = (int)(Width*0.03f);
		StatText.fontSize = (int)(Width*0.0125f);
		BriefingText.fontSize = (int)(Width*0.02f);
		TextRed.fontSize = (int)(Width*0.02f);			
		CentredText.fontSize = (int)(Width*0.02f);
		GUIGameText.fontSize = (int)(Width*0.03f);
		GUIGameTextCentered.fontSize = (int)(Width*0.02f);
		GUIGameSmallText.fontSize = (int)(Width*0.025f);
	}
}
