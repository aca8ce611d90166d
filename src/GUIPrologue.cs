using UnityEngine;

public class GUIPrologue : MonoBehaviour {

    public MenuClick Click;
    public Texture BG, Back, Title;
    public Texture ScrollUp, ScrollDown;
    public Texture StaticEffect;
    public Texture BriefMaskBG;
    // These Rects will be used for texture drawing
    private Rect BackR, StaticEff1, StaticEff2, TitleR;
    private Rect SubTitleR;
    private Rect ScrUp, ScrDown;

    private Rect BriefingText;
    // Brief and BriefNum are the core of the text, important for formatting tweaking
    private string Brief = string.Empty;
    // BriefNum is the brief's heading, cut at its length in the current language
    private string BriefNum = string.Empty;

    // So we can resolution independent GUI positions
    private float Width = Screen.width;
    private float Height = Screen.height;

    private int ScrollOffset = 25;
    private int ScrollCount, ScrollMax;

    // Delay after load so player doesn't skip before seeing brief
    private float DelayTimer, Delay = 1;

    void Start() {
        // Set Delay Timer
        DelayTimer = Time.time + Delay;

        // Setup re-scaling Static Effect to allow scrolling
        StaticEff1 = new Rect(0, 0, Width, Height);
        // Two full-screen static copies are stacked one screen apart. Each wraps separately from
        // -Height back to Height, so one always covers the screen while the other re-enters.
        StaticEff2 = new Rect(0, Height, Width, Height);

        // Runs once per load of this scene, so progress goes up each time the prologue opens and
        // is saved before Level is set.
        Globals.PlayerProgress++;
        Globals.SaveLevel();
        Globals.Level = 1;
    }

    void Update() {
        // Scroll limit for the current chapter and language
        ScrollMax = GetScrollMax();

        // Scrolling input with the mouse scroll wheel
        // This format checks for a mouse scroll WITHIN the range of the scroll count
        // I.e. I theoretically can't make it scroll beyond what it is or lower than 0
        if (Input.GetAxis("Mouse ScrollWheel") > 0 && ScrollCount > 0)
            ScrollCount--;
        // Wheel up lowers ScrollCount and wheel down raises it, keeping it within 0 to ScrollMax.
        // When ScrollMax is 0, as for most chapters, scrolling does nothing.
        if (Input.GetAxis("Mouse ScrollWheel") < 0 && ScrollCount < ScrollMax)
            ScrollCount++;

        // Back button or Key input returning back to level select
        // Need to wait for timer to finish
        if(Time.time > DelayTimer) {
            // Keyboard input
            if (Input.GetKey(KeyCode.Escape) || Input.GetKey(KeyCode.Return)) {
                Application.LoadLevel("LevelSelect");
                CombatSounds.ClickEffect();
            }
            // Mouse input on the back button
            if (Input.GetMouseButtonDown(0)) {
                Vector3 mousePos = Input.mousePosition;
                Vector2 mouseC = new Vector2(mousePos.x, mousePos.y);
                // Correct for inverse y pixel
                mouseC.y = -(mouseC.y - Height);

                // If player presses back go back
                if (mouseC.x > BackR.x && mouseC.x < BackR.xMax && mouseC.y > BackR.y && mouseC.y < BackR.yMax) {
                    Application.LoadLevel("LevelSelect");
                    CombatSounds.ClickEffect();
                }
            }
        }
    }

    void OnGUI() {
        // Brief is fetched again on every OnGUI call because SplitBriefNum strips its heading;
        // reusing the stored string would shorten it further each frame.
        Brief = Briefings.GetMissionBrief(0, Globals.Chapter);
        // Correct brief and seperate out the first part of the first word
        SplitBriefNum();

        // Setup rectangles for all the affected elements of the ingame gui, & assign the texture to it
        TitleR = new Rect(0, Height * 0.05f, Width, Height * 0.07f);

        // Correct Mission number
        SubTitleR = new Rect(0, Height * 0.101f, Width, Height * 0.1f);

        // Back button in the top right corner
        BackR = new Rect(Width * 0.9f, 0f, Width * 0.1f, Height * 0.14f);

        // Scroll up and down buttons
        ScrUp = new Rect(Width * 0.85f, Height * 0.4f, Width * 0.1f, Height * 0.1f);
        ScrDown = new Rect(Width * 0.85f, Height * 0.55f, Width * 0.1f, Height * 0.1f);

        // Static effect scrolling, on the repaint pass only, as OnGUI runs for every GUI event
        if (Event.current.type == EventType.Repaint)
        {
            StaticEff1.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
            // Scaled by deltaTime so the speed stays the same at any frame rate. StaticScrollSpeed
            // is in screen heights per second.
            StaticEff2.y -= Height * Globals.StaticScrollSpeed * Time.deltaTime;
        }
        // Set the different static effects seperately so they don't pause at ends
        if (StaticEff1.y < -Height)
            StaticEff1.y += 2 * Height;
        if (StaticEff2.y < -Height)
            StaticEff2.y += 2 * Height;

        // Brief area
        BriefingText = new Rect(Width * 0.075f, Height * 0.2f - ScrollOffset * ScrollCount, Width * 0.725f, Height * 3f);

        // GUI Text
        // Uses first part crafted of string
        GUIDrawText.DrawTextFullBorderShake(BriefingText, GUIStyles.BriefingText, new Color32(26, 255, 0, 50), 1, Brief);
        // Drawn right after the brief text so it sits on top of it, since later GUI draws appear
        // above earlier ones. Moving it changes what hides the scrolled text.
        GUI.DrawTexture(new Rect(0, 0, Width, Height), BriefMaskBG);

        // Big centred title, Will state 'Briefing'
        GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.Title, new Color32(26, 255, 0, 50), 2, Strings.Briefing());
        GUIDrawText.DrawTextFullBorderShake(SubTitleR, GUIStyles.CentredSubTitle, new Color32(26, 255, 0, 50), 2, BriefNum);

        // Static animation
        GUI.DrawTexture(StaticEff1, StaticEffect);
        GUI.DrawTexture(StaticEff2, StaticEffect);

        // Background image
        GUI.DrawTexture(new Rect(0, 0, Width, Height), BG);
        // Back button
        GUI.DrawTexture(BackR, Back);
        // Scroll buttons
        GUI.DrawTexture(ScrUp, ScrollUp);
        GUI.DrawTexture(ScrDown, ScrollDown);
    }

    // Maximum scroll value for the current chapter and language
    int GetScrollMax() {
        switch(Globals.Chapter) {
            // Beginning
            case 1:
                switch(Globals.Language) {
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
            // Prologue
            case 2:
                switch (Globals.Language) {
                    case Globals.LanguageType.English:
                        return 4;
                    case Globals.LanguageType.French:
                        // The sum is 20 scroll steps; Italian below sums to 16 and Japanese to 5.
                        return 4+2+3+3+5+3+0;
                    case Globals.LanguageType.German:
                        return 14;
                    case Globals.LanguageType.Spanish:
                        return 12;
                    case Globals.LanguageType.Italian:
                        return 4+2+3+5+2+0;
                    case Globals.LanguageType.Russian:
                        return 7;
                    case Globals.LanguageType.Chinese:
                        return 0;
                    case Globals.LanguageType.Korean:
                        return 3;
                    case Globals.LanguageType.Japanese:
                        return 4+1+0;
                }
                break;
            case 3:
                switch (Globals.Language) {
                    case Globals.LanguageType.English:
                        return 0;
                    case Globals.LanguageType.French:
                        return 1;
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
                switch (Globals.Language) {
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
                switch (Globals.Language) {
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

        // A chapter not listed, or a language not in the inner switches, also ends here, so its
        // brief cannot scroll.
        return 0;
    }

    // Splits the brief's heading off into BriefNum
    void SplitBriefNum() {
        // The heading's length in each language is where the subtitle ends and the text begins.
        // Languages not listed keep 20.
        int charNum = 20;
        switch (Globals.Language) {
            case Globals.LanguageType.English:
                charNum = 20;
                break;
            case Globals.LanguageType.French:
                charNum = 21;
                break;
            case Globals.LanguageType.German:
                charNum = 20;
                break;
            case Globals.LanguageType.Spanish:
                charNum = 20;
                break;
            case Globals.LanguageType.Italian:
                charNum = 22;
                break;
            case Globals.LanguageType.Russian:
                charNum = 17;
                break;
            case Globals.LanguageType.Chinese:
                charNum = 7;
                break;
            case Globals.LanguageType.Korean:
                charNum = 10;
                break;
            case Globals.LanguageType.Japanese:
                charNum = 11;
                break;
        }
        if (Brief.Length > charNum) {
            BriefNum = Brief.Remove(charNum);
        }
        // Remove(0, charNum) throws ArgumentOutOfRangeException when Brief is shorter than its
        // heading, so every briefing text must be at least that long.
        Brief = Brief.Remove(0, charNum);
    }
}
