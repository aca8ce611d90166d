using UnityEngine;

public class GameOver : MonoBehaviour
{

    public Rigidbody Player;
    public Rigidbody AutoLoseTarget;//Set to 0 if no player deaths but time limit or target must die for defense instead)
    public bool ShowEpilogue = false;
    public bool ShowPartTwo = false;

    Texture Win;
    Texture Lose;
    Rect GameOververR;

    public bool gameOver;
    public bool AutoLoseActive;

    float GameEndsAt;
    float GODelay = 3.0f;

    float iTimer;

    int Tests;
    int MaxTestsFailure = 5;

    // Use this for initialization
    void Start()
    {
        Globals.Win = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Counts consecutive frames with no hostile agents. The count is zeroed at the end of
        // every Update, so agents must raise it again each frame to be seen.
        if (Globals.ActiveHostileAgents < 1)
        {
            Tests++;
        }
        else
        {
            Tests = 0;
        }

        // The game is forced over on the sixth such frame in a row.
        if (Tests > MaxTestsFailure)
        {
            ForceGameOver();
        }

        if (!gameOver)
        {
            // A destroyed player Rigidbody counts as a death. The scene still changes GODelay
            // seconds later, here 3.
            if (Player == null || Player.GetComponent<ShipHP>().Dead)
            {
                GameEndsAt = Time.time + GODelay;
                gameOver = true;
            }
        }
        else
        {
            MusicHandler.EndTrack(GODelay);
            if (Time.time > GameEndsAt)
            {
                // These flags are cleared before the load so the next scene does not start with a
                // stale game over or forced death.
                gameOver = false;
                Globals.ActiveHostileAgents = 0;
                Globals.ForceDeath = false;
                if(Camera.main.GetComponent<SpawnerController>() != null)
                {
                    Camera.main.GetComponent<SpawnerController>().CleanUp();
                }

                LoadLevel();
            }
        }
        Globals.ActiveHostileAgents = 0;//shouldn't be necessary, but device testing identified the need at least in someinstances
        // Health is set to zero again every frame; the death itself is left to ShipHP.
        if (AutoLoseActive && AutoLoseTarget == null && Player != null)//Instant fail if Autolose on and there is a player, but no target
        {
            Player.GetComponent<ShipHP>().Health = 0;
        }
    }

    public void ForceGameOver()
    {
        if (!gameOver)
        {
            GameEndsAt = Time.time + GODelay;
            gameOver = true;
            Globals.ForceDeath = true;
        }
    }

    /// <summary>
    /// A missing player always leads to Inventory. C5L9 or Epilogue loads only when the player
    /// object still exists.
    /// </summary>
    private void LoadLevel()
    {
        if (ShowPartTwo)
        {
            if (Player != null)
            {
                Application.LoadLevel("C5L9");
            }
            else
            {
                Application.LoadLevel("Inventory");
            }
        }
        else if (ShowEpilogue)
        {
            if (Player == null)
            {
                Application.LoadLevel("Inventory");
            }
            else
            {
                Application.LoadLevel("Epilogue");
            }
        }
        else
        {
            Application.LoadLevel("Inventory");
        }
    }
}
