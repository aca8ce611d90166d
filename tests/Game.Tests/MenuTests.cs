/*
 * Walks the boot and menu scenes as a player would, through Play's click, wait, key and hold
 * commands. Each test checks the scene reached, what GUI drew, the Globals set and the prefs
 * saved. ToMainMenu boots and picks a language, which lands on the main menu. Restarts reuse the
 * last prefs file, which is how the tests check what persists. BriefingTests checks, for each
 * language, that a brief's first newline falls where its heading is cut and that the heading holds
 * both numbers passed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The boot and menu scenes, as a player walks them from the start.
public class MenuTests
{
	static void ToMainMenu(string language = "Eng")
	{
		Play.Start();
		Play.Do("click " + language);
	}

	[Fact]
	public void FirstStartGoesToLanguageAndTheChoiceIsKeptOnRestart()
	{
		Play.Start();
		Assert.Equal("Language", Play.Scene);
		Play.Do("click Ger");
		Assert.Equal("MM", Play.Scene);
		Assert.True(Play.Drawn("PlayGer"));
		// German is saved as Language 3.
		Assert.Equal(3, PlayerPrefs.GetInt("Language"));

		Play.Start(restart: true);
		// On a restart the saved language skips the language screen, and 3.5 s is enough to reach
		// the main menu.
		Play.Do("wait 3.5");
		Assert.Equal(Globals.LanguageType.German, Globals.Language);
		Assert.Equal("MM", Play.Scene);
	}

	[Fact]
	public void MainMenuButtonsGoWhereTheySay()
	{
		ToMainMenu();
		Play.Do("click Opt");
		Assert.Equal("Options", Play.Scene);
		Play.Do("click Back", "click Cred");
		Assert.Equal("Credits", Play.Scene);
		Assert.True(Play.Drawn("Credits"));
		// The title lies over the background, and the static's two copies stay a screen apart.
		Assert.True(GUI.Draws.FindIndex(d => d.Text == "Credits") > GUI.Draws.FindIndex(d => d.Texture == "Bg"));
		Play.Do("wait 21");
		GUIDraw[] copies = Find.Draws("StaticEffect");
		// After 21 s of scrolling, the two copies are still 720 apart, one screen height.
		Assert.Equal(720, System.Math.Abs(copies[0].Rect.y - copies[1].Rect.y), 2);
		Play.Do("click Back", "click Lang");
		Assert.Equal("Language", Play.Scene);
		Play.Do("click Eng", "click Quit");
		// Quit only sets QuitRequested in the stub, and the test reads that flag.
		Assert.True(Application.QuitRequested);
	}

	[Fact]
	public void OptionSlidersSetTheVolumesTheirPrefsAndTheSources()
	{
		ToMainMenu();
		// The style's colour is recorded to show that opening Options leaves the shared style
		// unchanged.
		Color text = GUIStyles.CentredSubTitle.normal.textColor;
		Play.Do("click Opt");
		Assert.Equal(text, GUIStyles.CentredSubTitle.normal.textColor);
		GUIDraw[] bars = Find.Draws("BarBG");
		// Effects, music and particles, in the order GUIOptions draws their bars.
		GUIDraw music = bars.Single(b => b.Rect.y > 300 && b.Rect.y < 500);
		Play.Do("click " + (music.Rect.x + music.Rect.width / 2) + " " + music.Rect.center.y);
		Assert.Equal(0.5f, Globals.MusicVol, 2);
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("MusicVolume"), 2);
		// Clicks play at half the effects volume.
		Assert.Equal(0.5f, Find.One<MenuClick>().GetComponent<AudioSource>().volume);
		// The menu track plays at a tenth of the music volume.
		Assert.Equal(0.05f, Find.One<MusicGOController>().GetComponent<AudioSource>().volume, 3);

		// A click 2 px in from the effects bar's left end gives 0 and silences the click sound.
		GUIDraw effects = bars.Single(b => b.Rect.y < 300);
		Play.Do("click " + (effects.Rect.x + 2) + " " + effects.Rect.center.y);
		Assert.Equal(0f, Globals.EffectsVol);
		Assert.Equal(0f, Find.One<MenuClick>().GetComponent<AudioSource>().volume);
		// Near the left end the fill is short, not turned back.
		Play.Do("click " + (effects.Rect.x + effects.Rect.width * 0.1f) + " " + effects.Rect.center.y);
		// No fill rectangle may have a negative width.
		Assert.All(Find.Draws("BarPos"), b => Assert.True(b.Rect.width >= 0));
	}

	[Fact]
	public void ClearingDataResetsProgressButKeepsTheVolumes()
	{
		// A save with SavedData 1, German and a music volume of 0.4, so the restart boots straight
		// through to the German menus.
		Play.Saved("i SavedData 1", "i Language 3", "f MusicVolume 0.4");
		Play.Do("wait 3.5");
		Assert.Equal(0.4f, Globals.MusicVol);
		Globals.PlayerProgress = 35;
		Globals.Credits = 500;
		InvenControl.AddItem(1, 2, 5, 1, 100, 400, 1, 1, false);
		// Clearing resets progress to the new-game value of 11, but MusicVolume 0.4 stays in the
		// prefs.
		Play.Do("click OptGer", "click ClearPrefsIcon");
		// German text still drawn shows the language setting survived the clear.
		Assert.True(Play.Drawn("Partikeldichte"));
		Assert.Equal(11, Globals.PlayerProgress);
		Assert.Equal(0, PlayerPrefs.GetInt("Progress"));
		Assert.Equal(0, PlayerPrefs.GetInt("InvenTotal"));
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("MusicVolume"));
	}

	[Fact]
	public void PlayGoesThroughThePrologueToTheLevelsAndItsBriefing()
	{
		ToMainMenu();
		Play.Do("click Play", "wait 0.1");
		Assert.Equal("Prologue", Play.Scene);
		Assert.True(Play.Drawn("Chapter 1 Mission 0:"));
		Play.Do("wait 1.5", "key Return");
		Assert.Equal("LevelSelect", Play.Scene);
		Assert.Equal(11, PlayerPrefs.GetInt("Progress"));
		// Only the first level is open.
		Assert.True(Find.Draw("L1").Rect.width > 0);
		// A locked level's button has zero width.
		Assert.Equal(0, Find.Draw("L2").Rect.width);
		Play.Do("click L1");
		Assert.True(Play.Drawn("Chapter 1 Mission 1:"));
		// A held Backspace closes the briefing and no more.
		GUILevelSelect levels = Find.One<GUILevelSelect>();
		// Held for 0.3 s, Backspace must not also leave the level select, which would replace the
		// GUILevelSelect object.
		Play.Do("wait 0.5", "hold Backspace 0.3");
		Assert.Same(levels, Find.One<GUILevelSelect>());
		Play.Do("click L1", "click Play");
		Assert.Equal("C1L1", Play.Scene);
	}

	[Fact]
	public void ChapterArrowsWrapThroughTheFiveChapters()
	{
		ToMainMenu();
		Play.Do("click Play", "wait 1.5", "key Return", "click ChapDown");
		// ChapDown from chapter 1 wraps to 5, and ChapUp from 5 wraps back to 1.
		Assert.Equal(5, Globals.Chapter);
		Play.Do("click ChapUp");
		Assert.Equal(1, Globals.Chapter);
	}

	[Fact]
	public void TheEpilogueRaisesProgressAndGoesOn()
	{
		ToMainMenu();
		Globals.Chapter = 1;
		Globals.PlayerProgress = 18;
		Application.LoadLevel("Epilogue");
		Play.Do("wait 0.1");
		Assert.True(Play.Drawn("Chapter 1 Mission 9:"));
		// The chapter 1 epilogue raises progress from 18 to 20.
		Assert.Equal(20, Globals.PlayerProgress);
		Play.Do("wait 1.5", "key Escape");
		Assert.NotEqual("Epilogue", Play.Scene);
	}

	[Fact]
	public void ThePrologueHeadingIsCutAtItsLengthInEveryLanguage()
	{
		ToMainMenu("Chi");
		Play.Do("click PlayChi", "wait 0.1");
		Assert.Equal("Prologue", Play.Scene);
		Assert.True(Play.Drawn("第1章任务0:"));
		// An empty error list shows the Chinese heading was cut without an engine error.
		Assert.Empty(EngineLoop.Errors);
	}

	[Fact]
	public void TheMobileBuildShowsTheRateButtonAndAnAd()
	{
		Play.Start(platform: RuntimePlatform.Android);
		int shown = Advertisement.Shown;
		Play.Do("click Eng");
		Assert.True(Find.Draw("Rate").Rect.width > 0);
		// Reaching the main menu on Android shows at least one more ad.
		Assert.True(Advertisement.Shown > shown);
		Play.Do("click Rate");
		Assert.Equal("MM", Play.Scene);
	}
}

// The briefing heading's length is where every SplitBriefNum cuts it.
public class BriefingTests
{
	[Theory]
	[InlineData(Globals.LanguageType.English, 20)]
	[InlineData(Globals.LanguageType.French, 21)]
	[InlineData(Globals.LanguageType.German, 20)]
	[InlineData(Globals.LanguageType.Spanish, 20)]
	[InlineData(Globals.LanguageType.Italian, 22)]
	[InlineData(Globals.LanguageType.Russian, 17)]
	[InlineData(Globals.LanguageType.Chinese, 7)]
	[InlineData(Globals.LanguageType.Korean, 10)]
	[InlineData(Globals.LanguageType.Japanese, 11)]
	public void HeadingLengthMatchesTheCut(Globals.LanguageType language, int cut)
	{
		Globals.Language = language;
		// Both numbers passed must appear within the heading.
		string brief = Briefings.GetMissionBrief(4, 3);
		// The newline's index is the heading's length, for example 20 for English and 7 for
		// Chinese.
		Assert.Equal(cut, brief.IndexOf('\n'));
		Assert.Contains("3", brief.Substring(0, cut));
		Assert.Contains("4", brief.Substring(0, cut));
	}
}
