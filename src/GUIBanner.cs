using UnityEngine;

public class GUIBanner : MonoBehaviour
{
	public Texture2D BG;
	
	private Rect BGRect;
	
	private float Timer;
	private float Delay = 1f;
	
	private float Width = Screen.width;
	private float Height = Screen.height;
	
	private float Alpha = 1.0f;

	// Use this for initialization
	void Start ()
	{
		// End loads the next scene three seconds after start. The fade in OnGUI only begins once
		// Delay has passed.
		Invoke("End", 3);
		Timer = Time.time + Delay;
	}
	
	void Update ()
	{
		BGRect = new Rect(Width *0.2f, Height * 0.2f, Width * 0.6f, Height * 0.6f);	
	}
	
	void OnGUI()
	{
		// OnGUI runs for every GUI event; the fade steps on the repaint pass, once a frame.
		if(Time.time > Timer && Event.current.type == EventType.Repaint)
		{
			Alpha -= Time.deltaTime/3;
		}
		
		GUI.color = new Color(Color.white.r, Color.white.g, Color.white.b, Alpha);
		
    	GUI.DrawTexture(BGRect, BG);
	}
	
	void End()
	{
		GUI.color = Color.white;
		
		// English goes to the language scene; every other language goes straight to the main menu.
		if(Globals.Language == Globals.LanguageType.English)
		{
			Application.LoadLevel("Language");
		}
		else
		{
			Application.LoadLevel("MM");
		}	
	}
}
