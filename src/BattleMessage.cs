/*
 * Shows a timed on-screen tutorial or warning message chosen by type, plus an EMP notice. Update
 * decides when the message turns on: C1L4 and C1L5 fire when Target moves below x = 450, and any
 * type fires after DelayTimer seconds when that is nonzero, whichever comes first. Activate is
 * also public. Activate sets Active for Duration seconds and clears FirstRun, so automatic
 * activation happens once. OnGUI draws from the state Update left, including the screen size it
 * cached.
 */
using UnityEngine;

public class BattleMessage : MonoBehaviour
{
    public enum MessageType { C1L1, C1L4, C1L5, C3L1, C1L6 }
    public Texture BG;
    public Rigidbody Target;
    /// <summary>
    /// Looked up again on the main camera every Update; while its Fire flag is false, OnGUI shows
    /// the EMP message regardless of Active.
    /// </summary>
    private FirePointControl PlayerStatus;
    public MessageType type;
    /// <summary>
    /// Seconds after the first Update before automatic activation; zero disables the timed path.
    /// </summary>
    public float DelayTimer;
    public bool DestroyOnCompletion;
    private float Timer;
    /// <summary>
    /// Absolute time of the timed activation; zero means not yet scheduled.
    /// </summary>
    private float ActivationTimer;
    public float Duration = 5f;
    private float Width, Height;
    private bool Active;
    private bool FirstRun = true;

    void Update()
    {
        Width = Screen.width;
        Height = Screen.height;

        PlayerStatus = Camera.main.GetComponentInChildren<FirePointControl>();

        // These checks run only until the first activation, since Activate clears FirstRun.
        if (FirstRun)
        {
            switch (type)
            {
                case MessageType.C1L1:
                    break;
                case MessageType.C1L4:
                    if (Target != null)
                    {
                        if (Target.transform.position.x < 450f)
                        {
                            Activate();
                        }
                    }
                    break;
                case MessageType.C1L5:
                    if (Target != null)
                    {
                        if (Target.transform.position.x < 450f)
                        {
                            Activate();
                        }
                    }
                    break;
                default:
                    break;
            }

            if (!Active)
            {
                // ActivationTimer is scheduled below, after this check, so the timed path can fire
                // at the earliest on the following frame.
                if (ActivationTimer != 0)
                {
                    if (Time.time > ActivationTimer)
                    {
                        Activate();
                    }
                }
            }
        }

        if (DelayTimer != 0f)
        {
            // Scheduled once: with DelayTimer 3 and a first frame at time 10, ActivationTimer
            // becomes 13; the first frame after 13 activates, and with Duration 5 the message
            // hides after 18.
            if (ActivationTimer == 0f)
            {
                ActivationTimer = Time.time + DelayTimer;
            }
        }

        // Hiding here leaves FirstRun false, so the message does not come back by itself.
        if (Active)
        {
            if (Time.time > Timer)
            {
                Active = false;
            }
        }
    }

    void OnGUI()
    {
        // OnGUI can run before Update sets PlayerStatus, so it looks it up too and skips all
        // drawing while none is found.
        if (PlayerStatus == null)
        {
            PlayerStatus = Camera.main.GetComponentInChildren<FirePointControl>();
        }

        if (PlayerStatus != null)
        {
            if (!PlayerStatus.Fire)
            {
                //EMP active
                GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.BMEMPActive(), BG);
            }

            // Every message uses the same box: 20 percent in from the left, 42.5 percent down, 60
            // percent wide and 20 percent high, from the screen size cached in Update.
            if (Active)
            {
                switch (type)
                {
                    case MessageType.C1L1:
                        //reload instructions
                        if (!Globals.isMobile)
                        {
                            GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.C1L1BM(), BG);
                        }
                        else
                        {
                            GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.C1L1BMMobile(), BG);
                        }
                        break;
                    case MessageType.C1L4:
                        //enemy mothership sighted
                        GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.C1L4BM(), BG);
                        break;
                    case MessageType.C1L5:
                        //boss 1 warning
                        GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.C1L5BM(), BG);
                        break;
                    case MessageType.C1L6:
                        //ability instructions
                        if (!Globals.isMobile)
                        {
                            GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.AbilityTut(), BG);
                        }
                        else
                        {
                            GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, Strings.AbilityTutM(), BG);
                        }
                        break;
                    case MessageType.C3L1:
                        GUIDrawText.DrawTextFullBorderShakeWithBackground(new Rect(Width * 0.2f, Height * 0.425f, Width * 0.6f, Height * 0.2f), GUIStyles.WrappedCenteredSubTitle, GUIStyles.TextColour1, 1, "Text", BG);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Starts the display window at Time.time + Duration, cancels any pending timed activation and
    /// plays the message sound at this object's position.
    /// </summary>
    public void Activate()
    {
        Active = true;
        FirstRun = false;
        Timer = Time.time + Duration;
        ActivationTimer = 0;
        CombatSounds.MessageEffect(transform.position);
    }
}
