/*
 * Runs the options screen, with sliders for sound effects, music and particle emission, a
 * fullscreen toggle on PC, a button that wipes saved progress, and a back button to the main menu
 * scene. OnGUI rebuilds every rect from the current screen size and draws. Update scrolls the
 * static and tests clicks against the rects OnGUI built most recently, so before the first OnGUI
 * call all rects are empty. Each slider click writes a 0–1 value to Globals and to PlayerPrefs at
 * once.
 */
using UnityEngine;

public class GUIOptions : MonoBehaviour
{
    public MenuClick Click;

    public Texture Bg;
    public Texture Back;
    public Texture BarBG;
    public Texture BarPos;
    public Texture Shade;

    public Texture StaticEffect;

    public Texture ClearPrefsIcon;

    public Texture ToggleOn;
    public Texture ToggleOff;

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

    Rect StaticEff1;
    Rect StaticEff2;

    Rect ClearPrefsText;
    Rect ClearPrefsIconR;

    Rect FullscreenButton;
    Rect FullscreenText;

    float BarWidth;

    /// <summary>
    /// Start needs these for the static copies, and Update and OnGUI both reload them each frame.
    /// </summary>
    float Width = Screen.width;
    float Height = Screen.height;

    void Start()
    {
        StaticEff1 = new Rect(0, 0, Width, Height);
        StaticEff2 = new Rect(0, Height, Width, Height);
    }

    void Update()
    {
        Width = Screen.width;
        Height = Screen.height;
        // Both copies scroll up at Height × StaticScrollSpeed per second. Once one is more than a
        // height above the top, it jumps down two heights to sit behind the other.
        StaticEff1.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
        StaticEff2.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
        if (StaticEff1.y < -Height)
        {
            StaticEff1.y += 2 * Height;
        }
        if (StaticEff2.y < -Height)
        {
            StaticEff2.y += 2 * Height;
        }

        if (Input.GetMouseButtonDown(0))
        {
            Vector3 MP = Input.mousePosition;
            Vector2 MousePos = new Vector2(MP.x, MP.y);
            // Flips y from bottom-up mouse coordinates to top-down GUI coordinates: with Height
            // 800, a mouse y of 200 becomes 600.
            MousePos.y = -(MousePos.y - Height);
            #region Check Button
            if (MousePos.x > BackRect.x && MousePos.x < BackRect.xMax)   // If MousePos xwithin Button X
            {
                if (MousePos.y > BackRect.y && MousePos.y < BackRect.yMax) // If MousePos y within Button y
                {
                    Application.LoadLevel("MM");
                    CombatSounds.ClickEffect();
                }
            }
            if (MousePos.x > MusicBg.x && MousePos.x < MusicBg.xMax)   // If MousePos xwithin Button X
            {
                if (MousePos.y > MusicBg.y && MousePos.y < MusicBg.yMax) // If MousePos y within Button y
                {
                    // The value is how far along the bar the click lands. At Width 1000 the bar
                    // spans 300–700, so a click at 500 gives 200 / 400 = 0.5. Values above 0.95
                    // snap to 1 and values below 0.075 snap to 0, so clicks near either end give
                    // exactly full or silent.
                    Globals.MusicVol = (MousePos.x - MusicBg.xMin) / (MusicBg.xMax - MusicBg.xMin);
                    if (Globals.MusicVol > 0.95f) { Globals.MusicVol = 1f; }
                    if (Globals.MusicVol < 0.075f) { Globals.MusicVol = 0f; }
                    PlayerPrefs.SetFloat("MusicVolume", Globals.MusicVol);
                    PlayerPrefs.SetInt("SavedData", 1);
                    CombatSounds.ClickEffect();
                }
            }
            if (MousePos.x > EffectsBg.x && MousePos.x < EffectsBg.xMax)   // If MousePos xwithin Button X
            {
                if (MousePos.y > EffectsBg.y && MousePos.y < EffectsBg.yMax) // If MousePos y within Button y
                {
                    Globals.EffectsVol = (MousePos.x - EffectsBg.xMin) / (EffectsBg.xMax - EffectsBg.xMin);
                    if (Globals.EffectsVol > 0.95f) { Globals.EffectsVol = 1f; }
                    if (Globals.EffectsVol < 0.075f) { Globals.EffectsVol = 0f; }
                    PlayerPrefs.SetFloat("EffectsVolume", Globals.EffectsVol);
                    PlayerPrefs.SetInt("SavedData", 1);
                    CombatSounds.ClickEffect();
                }
            }
            if (MousePos.x > ParticlesBg.x && MousePos.x < ParticlesBg.xMax)   // If MousePos xwithin Button X
            {
                if (MousePos.y > ParticlesBg.y && MousePos.y < ParticlesBg.yMax) // If MousePos y within Button y
                {
                    // Particle emission uses the same mapping on the bottom bar. The three bars
                    // share x 30%–70% and differ only in their height band, so one click changes
                    // at most one value.
                    Globals.EmissionMod = (MousePos.x - ParticlesBg.xMin) / (ParticlesBg.xMax - ParticlesBg.xMin);
                    if (Globals.EmissionMod > 0.95f) { Globals.EmissionMod = 1f; }
                    if (Globals.EmissionMod < 0.075f) { Globals.EmissionMod = 0f; }
                    PlayerPrefs.SetFloat("EmissionMod", Globals.EmissionMod);
                    PlayerPrefs.SetInt("SavedData", 1);
                    CombatSounds.ClickEffect();
                }
            }

            if (MousePos.x > ClearPrefsIconR.x && MousePos.x < ClearPrefsIconR.xMax)   // If MousePos xwithin Button X
            {
                if (MousePos.y > ClearPrefsIconR.y && MousePos.y < ClearPrefsIconR.yMax) // If MousePos y within Button y
                {
                    CombatSounds.ClickEffect();
                    // DeleteAll removes every key, so the three current settings are written
                    // straight back and survive the wipe. The following calls reset the in-memory
                    // game state, and SavePrefs comes last so the reset state is what gets stored.
                    PlayerPrefs.DeleteAll();
                    PlayerPrefs.SetFloat("MusicVolume", Globals.MusicVol);
                    PlayerPrefs.SetFloat("EffectsVolume", Globals.EffectsVol);
                    PlayerPrefs.SetFloat("EmissionMod", Globals.EmissionMod);
                    Globals.SetUp();
                    Globals.ChangeShip(true);
                    Globals.ChangeShip(false);
                    Globals.PlayerProgress = 11;
                    InvenControl.StripShip();
                    Globals.PlayerShipType = Globals.ShipType.PlayerHuman;
                    InvenControl.WipeInven();
                    Globals.SavePrefs();
                }
            }

            // The isPC check matches the drawing below, which shows the toggle only on PC, so on
            // other platforms its unseen rect can't be clicked.
            if (Globals.isPC && MousePos.x > FullscreenButton.x && MousePos.x < FullscreenButton.xMax)   // If MousePos xwithin Button X, where it is drawn
            {
                if (MousePos.y > FullscreenButton.y && MousePos.y < FullscreenButton.yMax) // If MousePos y within Button y
                {
                    if (Screen.fullScreen)
                    {
                        Screen.fullScreen = false;
                    }
                    else
                    {
                        Screen.fullScreen = true;
                    }
                    CombatSounds.ClickEffect();
                }

            }
            #endregion
        }
    }

    void OnGUI()
    {
        // Only EmissionMod is clamped to 1 here; a larger value would stretch its fill past the
        // bar.
        if (Globals.EmissionMod > 1) { Globals.EmissionMod = 1f; }
        Width = Screen.width;
        Height = Screen.height;
        // All three bars are 40% of the width and run from 30% to 70%.
        BarWidth = Width * 0.4f;
        BgRect = new Rect(0, 0, Width, Height);
        BackRect = new Rect(Width * 0.9f, 0, Width * 0.1f, Height * 0.14f);
        TitleRect = new Rect(Width * 0.25f, Height * 0.04f, Width * 0.5f, Height * 0.1f);

        EffectsBg = new Rect(Width * 0.3f, Height * 0.3f, BarWidth, Height * 0.15f);
        EffectsDes = new Rect(0, Height * 0.26f, Width, Height * 0.15f);
        // The fill starts 2.5% of the width inside the bar and is 5% of the width shorter than
        // BarWidth × value, and no shorter than 0. At a value of 1 it spans 32.5% to 67.5%, which
        // leaves a 2.5% inset on both ends of the 30%–70% bar.
        Effects = new Rect(Width * 0.325f, Height * 0.3f, Mathf.Max(0, BarWidth * Globals.EffectsVol - Width * 0.05f), Height * 0.15f);

        MusicBg = new Rect(Width * 0.3f, Height * 0.55f, BarWidth, Height * 0.15f);
        MusicDes = new Rect(0, Height * 0.51f, Width, Height * 0.15f);
        // Same fill rule as above. Because 0.4 × 0.125 = 0.05, any value under 0.125 gives a fill
        // width of 0, so values from 0.075 to 0.125 show an empty bar even though they are not 0.
        Music = new Rect(Width * 0.325f, Height * 0.55f, Mathf.Max(0, BarWidth * Globals.MusicVol - Width * 0.05f), Height * 0.15f);

        ParticlesBg = new Rect(Width * 0.3f, Height * 0.8f, BarWidth, Height * 0.15f);
        ParticlesDes = new Rect(0, Height * 0.76f, Width, Height * 0.15f);
        Particles = new Rect(Width * 0.325f, Height * 0.8f, Mathf.Max(0, BarWidth * Globals.EmissionMod - Width * 0.05f), Height * 0.15f);

        ClearPrefsText = new Rect(Width * 0.75f, Height * 0.85f, Width * 0.25f, Height * 0.1f);
        // The clear-data icon sits in the bottom-right corner, at 92%–100% of the width and
        // 90%–100% of the height, under its label, which is anchored upper right.
        ClearPrefsIconR = new Rect(Width * 0.920f, Height * 0.90f, Width * 0.08f, Height * 0.1f);

        FullscreenText = new Rect(Width * 0.65f, Height * 0.26f, Width * 0.3f, Height * 0.15f);
        // The toggle sits inside the right part of its label area, at 77%–84.5% against the
        // label's 65%–95%.
        FullscreenButton = new Rect(Width * 0.77f, Height * 0.315f, Width * 0.075F, Height * 0.125f);

        GUIDrawText.DrawTextFullBorderShake(TitleRect, GUIStyles.Title, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsHeader());
        GUI.DrawTexture(StaticEff1, StaticEffect);
        GUI.DrawTexture(StaticEff2, StaticEffect);
        GUI.DrawTexture(BgRect, Bg);
        GUI.DrawTexture(BackRect, Back);
        GUIDrawText.DrawTextFullBorderShake(EffectsDes, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsSoundEffect());
        GUIDrawText.DrawTextFullBorderShake(MusicDes, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsMusic());
        GUIDrawText.DrawTextFullBorderShake(ParticlesDes, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsParticles());
        if (Globals.isPC)
        {
            GUIDrawText.DrawTextFullBorderShake(FullscreenText, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsFullscreen());
        }

        GUIDrawText.DrawTextFullBorderShake(ClearPrefsText, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 1, Strings.GetOptionsClearData(), TextAnchor.UpperRight);
        // A fill is skipped when its value is exactly 0. BarBG is drawn after the fills, so it is
        // painted over them.
        if (Globals.EffectsVol != 0)
        {
            GUI.DrawTexture(Effects, BarPos);
        }
        if (Globals.MusicVol != 0)
        {
            GUI.DrawTexture(Music, BarPos);
        }
        if (Globals.EmissionMod != 0)
        {
            GUI.DrawTexture(Particles, BarPos);
        }
        GUI.DrawTexture(MusicBg, BarBG);
        GUI.DrawTexture(EffectsBg, BarBG);
        GUI.DrawTexture(ParticlesBg, BarBG);

        // The toggle shows the live Screen.fullScreen state, not a stored setting, so it always
        // matches the current window mode.
        if (Globals.isPC)
        {
            if (Screen.fullScreen)
            {
                GUI.DrawTexture(FullscreenButton, ToggleOn);
            }
            else
            {
                GUI.DrawTexture(FullscreenButton, ToggleOff);
            }
        }

        GUI.DrawTexture(ClearPrefsIconR, ClearPrefsIcon);
        
    }

}
