/*
 * Runs the main menu: it scrolls two stacked copies of a static texture, starts music track 0,
 * lays out and draws a row of language-specific button textures, and turns left clicks into scene
 * loads or an application quit. Update handles all input and layout, and OnGUI only draws the
 * rects Update left in the shared fields. Each frame Update tests the click against the previous
 * frame's rects before rebuilding them, so on the first frame every button rect is still empty and
 * no click can match. The layout is picked in three tiers, and later tiers overwrite earlier ones.
 */
using UnityEngine;

public class GUIMM : MonoBehaviour
{
    public MenuClick Click;
    public Texture Play;
    public Texture PlayFr;
    public Texture PlayGer;
    public Texture PlaySpa;
    public Texture PlayIta;
    public Texture PlayRus;
    public Texture PlayChi;
    public Texture PlayKor;
    public Texture PlayJap;
    public Texture Quit;
    public Texture QuitFr;
    public Texture QuitGer;
    public Texture QuitSpa;
    public Texture QuitIta;
    public Texture QuitRus;
    public Texture QuitChi;
    public Texture QuitKor;
    public Texture QuitJap;
    public Texture Opt;
    public Texture OptFr;
    public Texture OptGer;
    public Texture OptSpa;
    public Texture OptIta;
    public Texture OptRus;
    public Texture OptChi;
    public Texture OptKor;
    public Texture OptJap;
    public Texture Cred;
    public Texture CredFr;
    public Texture CredGer;
    public Texture CredSpa;
    public Texture CredIta;
    public Texture CredRus;
    public Texture CredChi;
    public Texture CredKor;
    public Texture CredJap;
    public Texture Title;
    public Texture Lang;
    public Texture Rate;
    public Texture BGTop;
    public Texture BGBot;

    public Texture StaticEffect;

    private Rect PlayR;
    private Rect QuitR;
    private Rect RateR;
    private Rect OptR;
    private Rect CredR;
    private Rect LangR;

    private Rect TitleR;

    private Rect StaticEff1;
    private Rect StaticEff2;
    private Rect BGTopR;
    private Rect BGBotR;

    /// <summary>
    /// Start uses these to size the static copies, and Update reloads them from the screen each
    /// frame so the layout follows resolution changes.
    /// </summary>
    float Width = Screen.width;
    float Height = Screen.height;

    void Start()
    {
        // The two static copies are stacked, one filling the screen and the other starting one
        // screen height below it, so as both scroll up there is never a gap.
        StaticEff1 = new Rect(0, 0, Width, Height);
        StaticEff2 = new Rect(0, Height, Width, Height);

        MusicHandler.PlayMusic(0);
    }

    void Update()
    {
        if (Globals.isMobile) { AdHandler.PrepAd(); }
        // If no language has been chosen yet, the menu sends the player to the language scene, but
        // the rest of this frame still runs.
        if (Globals.Language == Globals.LanguageType.Undefined) { Application.LoadLevel("Language"); }

            Width = Screen.width;
            Height = Screen.height;
            // Both copies move up by the same amount, Height × StaticScrollSpeed per second scaled
            // by frame time, so their spacing of one height is kept.
            StaticEff1.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
            StaticEff2.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
            // Once a copy has moved a full screen height above the top, it moves down two heights,
            // keeping what it went past, to sit just below the other copy.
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
                // Input.mousePosition counts y up from the bottom while GUI rects count down from
                // the top, so y is flipped. With Height 1000, a click at y 100 becomes 900, inside
                // the 860–990 band of the mobile button row.
                MousePos.y = -(MousePos.y - Height);
                #region Check Button
                // Every test uses strict inequalities, so a click exactly on a button edge misses.
                // Neighbouring buttons share an edge, so a click on that line hits neither. The
                // tests are not chained with else, but the rects in each layout don't overlap, so
                // at most one matches.
                if (MousePos.x > PlayR.x && MousePos.x < PlayR.xMax)   // If MousePos xwithin Button X
                {
                    if (MousePos.y > PlayR.y && MousePos.y < PlayR.yMax) // If MousePos y within Button y
                    {
                        // Saved data is loaded first so the check below sees the stored chapter; a
                        // chapter of 0 becomes 1 before level select opens, and GameOver is
                        // cleared.
                        Globals.LoadData();
                        if (Globals.Chapter == 0) { Globals.Chapter = 1; }
                        Application.LoadLevel("LevelSelect");
                        CombatSounds.ClickEffect();
                        Globals.GameOver = false;
                    }
                }
                if (MousePos.x > OptR.x && MousePos.x < OptR.xMax)   // If MousePos xwithin Button X
                {
                    if (MousePos.y > OptR.y && MousePos.y < OptR.yMax) // If MousePos y within Button y
                    {
                        Application.LoadLevel("Options");
                        CombatSounds.ClickEffect();
                    }
                }
                if (MousePos.x > QuitR.x && MousePos.x < QuitR.xMax)   // If MousePos xwithin Button X
                {
                    if (MousePos.y > QuitR.y && MousePos.y < QuitR.yMax) // If MousePos y within Button y
                    {
                        CombatSounds.ClickEffect();
                        Application.runInBackground = false;
                        Application.Quit();
                    }
                }
                if (MousePos.x > CredR.x && MousePos.x < CredR.xMax)   // If MousePos xwithin Button X
                {
                    if (MousePos.y > CredR.y && MousePos.y < CredR.yMax) // If MousePos y within Button y
                    {
                        CombatSounds.ClickEffect();
                        Application.LoadLevel("Credits");
                    }
                }
                if (MousePos.x > LangR.x && MousePos.x < LangR.xMax)   // If MousePos xwithin Button X
                {
                    if (MousePos.y > LangR.y && MousePos.y < LangR.yMax) // If MousePos y within Button y
                    {
                        CombatSounds.ClickEffect();
                        Application.LoadLevel("Language");
                    }
                }
                // The rate button is tested only on mobile. On other builds its rect is also
                // emptied below, so it can be neither hit nor seen.
                if (Globals.isMobile)
                {
                    if (MousePos.x > RateR.x && MousePos.x < RateR.xMax)   // If MousePos xwithin Button X
                    {
                        if (MousePos.y > RateR.y && MousePos.y < RateR.yMax) // If MousePos y within Button y
                        {
                            // Opens the store page in the browser. Unlike the other buttons, this
                            // plays no click sound and stays in this scene.
                            Application.OpenURL("https://play.google.com/store/apps/details?id=com.ValroVel.EndGame");
                        }
                    }
                }
                #endregion
            }
            // The mobile layout is always built first. It has six buttons 15% wide along the
            // bottom 13% of the screen, touching edge to edge from 5% to 95% in the order Play,
            // Options, Language, Credits, Rate, Quit. With Width 1000, Play spans 50–200 and Quit
            // spans 800–950.
            PlayR = new Rect(Width * 0.05f, Height * 0.86f, Width * 0.15f, Height * 0.13f);
            OptR = new Rect(Width * 0.2f, Height * 0.86f, Width * 0.15f, Height * 0.13f);
            QuitR = new Rect(Width * 0.8f, Height * 0.86f, Width * 0.15f, Height * 0.13f);
            CredR = new Rect(Width * 0.5f, Height * 0.86f, Width * 0.15f, Height * 0.13f);
            LangR = new Rect(Width * 0.35f, Height * 0.86f, Width * 0.15f, Height * 0.13f);
            // The title is centred: 28% + 44% / 2 = 50% of the width.
            TitleR = new Rect(Width * 0.28f, 0, Width * 0.44f, Height * 0.16f);
            RateR = new Rect(Width * 0.65f, Height * 0.86f, Width * 0.15f, Height * 0.13f);

            // The bottom panel starts at 80% of the height, above the button row at 86%, so it
            // frames the buttons; the top panel sits behind the title.
            BGTopR = new Rect(Width * 0.2f, 0, Width * 0.6f, Height * 0.25f);
            BGBotR = new Rect(Width * 0.025f, Height * 0.8f, Width * 0.95f, Height * 0.2f);

        // Any non-mobile build replaces the mobile layout with five buttons 16% wide from 10% to
        // 90%. Rate is dropped by giving it an empty rect.
        if (!Globals.isMobile)
        {
            PlayR = new Rect(Width * 0.1f, Height * 0.86f, Width * 0.16f, Height * 0.13f);
            OptR = new Rect(Width * 0.26f, Height * 0.86f, Width * 0.16f, Height * 0.13f);
            QuitR = new Rect(Width * 0.74f, Height * 0.86f, Width * 0.16f, Height * 0.13f);
            CredR = new Rect(Width * 0.58f, Height * 0.86f, Width * 0.16f, Height * 0.13f);
            LangR = new Rect(Width * 0.42f, Height * 0.86f, Width * 0.16f, Height * 0.13f);
            TitleR = new Rect(Width * 0.3f, 0, Width * 0.4f, Height * 0.10f);
            RateR = new Rect(0, 0, 0, 0);
            BGTopR = new Rect(Width * 0.25f, 0, Width * 0.5f, Height * 0.16f);
            BGBotR = new Rect(Width * 0.075f, Height * 0.8f, Width * 0.85f, Height * 0.2f);
        }
        // A PC build that is not web overrides the layout again with a smaller row: five buttons
        // 10% wide and 8% high from 25% to 75%, in the bottom 8% of the screen. This block runs
        // after the non-mobile one, so its values win whenever both apply.
        if (Globals.isPC && !Globals.isWeb)
        {
            PlayR = new Rect(Width * 0.25f, Height * 0.92f, Width * 0.10f, Height * 0.08f);
            OptR = new Rect(Width * 0.35f, Height * 0.92f, Width * 0.10f, Height * 0.08f);
            QuitR = new Rect(Width * 0.65f, Height * 0.92f, Width * 0.10f, Height * 0.08f);
            CredR = new Rect(Width * 0.55f, Height * 0.92f, Width * 0.10f, Height * 0.08f);
            LangR = new Rect(Width * 0.45f, Height * 0.92f, Width * 0.10f, Height * 0.08f);
            TitleR = new Rect(Width * 0.35f, 0, Width * 0.30f, Height * 0.10f);
            RateR = new Rect(0, 0, 0, 0);
            BGTopR = new Rect(Width * 0.3f, 0, Width * 0.4f, Height * 0.15f);
            // The bottom panel spans 22.5%–77.5%, leaving a 2.5% margin on each side of the
            // 25%–75% button row.
            BGBotR = new Rect(Width * 0.225f, Height * 0.88f, Width * 0.55f, Height * 0.12f);
        }
    }

    void OnGUI()
    {
        // Draw order sets layering: the static first, then the two panels, then the buttons, with
        // the title last so it sits over the top panel.
        GUI.DrawTexture(StaticEff1, StaticEffect);
        GUI.DrawTexture(StaticEff2, StaticEffect);

        GUI.DrawTexture(BGTopR, BGTop);
        GUI.DrawTexture(BGBotR, BGBot);

        // Each button picks its texture by the current language. A language with no case here,
        // such as Undefined, draws no texture for that button.
        switch (Globals.Language)
        {
            case Globals.LanguageType.English:
                GUI.DrawTexture(PlayR, Play); break;

            case Globals.LanguageType.French:
                GUI.DrawTexture(PlayR, PlayFr); break;

            case Globals.LanguageType.German:
                GUI.DrawTexture(PlayR, PlayGer); break;

            case Globals.LanguageType.Spanish:
                GUI.DrawTexture(PlayR, PlaySpa); break;

            case Globals.LanguageType.Italian:
                GUI.DrawTexture(PlayR, PlayIta); break;

            case Globals.LanguageType.Russian:
                GUI.DrawTexture(PlayR, PlayRus); break;

            case Globals.LanguageType.Chinese:
                GUI.DrawTexture(PlayR, PlayChi); break;

            case Globals.LanguageType.Korean:
                GUI.DrawTexture(PlayR, PlayKor); break;

            case Globals.LanguageType.Japanese:
                GUI.DrawTexture(PlayR, PlayJap); break;
        }

        switch (Globals.Language)
        {
            case Globals.LanguageType.English:
                GUI.DrawTexture(OptR, Opt); break;

            case Globals.LanguageType.French:
                GUI.DrawTexture(OptR, OptFr); break;

            case Globals.LanguageType.German:
                GUI.DrawTexture(OptR, OptGer); break;

            case Globals.LanguageType.Spanish:
                GUI.DrawTexture(OptR, OptSpa); break;

            case Globals.LanguageType.Italian:
                GUI.DrawTexture(OptR, OptIta); break;

            case Globals.LanguageType.Russian:
                GUI.DrawTexture(OptR, OptRus); break;

            case Globals.LanguageType.Chinese:
                GUI.DrawTexture(OptR, OptChi); break;

            case Globals.LanguageType.Korean:
                GUI.DrawTexture(OptR, OptKor); break;

            case Globals.LanguageType.Japanese:
                GUI.DrawTexture(OptR, OptJap); break;
        }

        switch (Globals.Language)
        {
            case Globals.LanguageType.English:
                GUI.DrawTexture(QuitR, Quit); break;

            case Globals.LanguageType.French:
                GUI.DrawTexture(QuitR, QuitFr); break;

            case Globals.LanguageType.German:
                GUI.DrawTexture(QuitR, QuitGer); break;

            case Globals.LanguageType.Spanish:
                GUI.DrawTexture(QuitR, QuitSpa); break;

            case Globals.LanguageType.Italian:
                GUI.DrawTexture(QuitR, QuitIta); break;

            case Globals.LanguageType.Russian:
                GUI.DrawTexture(QuitR, QuitRus); break;

            case Globals.LanguageType.Chinese:
                GUI.DrawTexture(QuitR, QuitChi); break;

            case Globals.LanguageType.Korean:
                GUI.DrawTexture(QuitR, QuitKor); break;

            case Globals.LanguageType.Japanese:
                GUI.DrawTexture(QuitR, QuitJap); break;
        }

        // The language button uses one texture whatever the language.
        GUI.DrawTexture(LangR, Lang);
        
        switch (Globals.Language)
        {
            case Globals.LanguageType.English:
                GUI.DrawTexture(CredR, Cred); break;

            case Globals.LanguageType.French:
                GUI.DrawTexture(CredR, CredFr); break;

            case Globals.LanguageType.German:
                GUI.DrawTexture(CredR, CredGer); break;

            case Globals.LanguageType.Spanish:
                GUI.DrawTexture(CredR, CredSpa); break;

            case Globals.LanguageType.Italian:
                GUI.DrawTexture(CredR, CredIta); break;

            case Globals.LanguageType.Russian:
                GUI.DrawTexture(CredR, CredRus); break;

            case Globals.LanguageType.Chinese:
                GUI.DrawTexture(CredR, CredChi); break;

            case Globals.LanguageType.Korean:
                GUI.DrawTexture(CredR, CredKor); break;

            case Globals.LanguageType.Japanese:
                GUI.DrawTexture(CredR, CredJap); break;
        }

        // On non-mobile builds RateR is empty, so this draws nothing there.
        GUI.DrawTexture(RateR, Rate);
        GUI.DrawTexture(TitleR, Title);
    }
}
