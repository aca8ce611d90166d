using UnityEngine;
using UnityEngine.Advertisements;
using Random = UnityEngine.Random;

public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
	public MonoPInvokeCallbackAttribute(System.Type type) { }
}

public class AdHandler : MonoBehaviour {

	

	private static int NextAdCounter;
	private static int Attempts;
	public static int LevelsSinceAd;


	AdHandler self;

	public AdHandler()
	{
		
	}

	static string adUnitId = "YOUR_GAME_ID";
	void Start()
	{
		PrepAd ();
	}

	// Update is called once per frame
	void Update () {
	
	}

	public static void PrepAd()
	{
		// On non-mobile platforms nothing is initialized or shown.
		if (! Globals.isMobile) return;
		Attempts = 0;
		Advertisement.Initialize (adUnitId);

		PlayAd ();
	}

	static void PlayAd()
	{
		// NextAdCounter starts at zero, so the first call can show an ad straight away; later
		// calls wait until LevelsSinceAd reaches the counter.
		if (LevelsSinceAd < NextAdCounter)
			return;
		
		if (Advertisement.isInitialized) 
		{
			Advertisement.Show();
			Globals.ADPlayed = true;
			Globals.PlayAd = false;
			Globals.First = false;
			NextAdAt ();
		} 
		else 
		{
			// Retries recurse at once, without waiting, so up to five checks run within this one
			// call; PrepAd resets the count.
			Attempts += 1;
			if (Attempts < 5)
				PlayAd ();
			else
				return;
		}
	}

	static void NextAdAt()
	{
		// Truncates the random value plus 3 to an int, then restarts the level count toward it.
		NextAdCounter =(int) ((RandomNumGen.GetFloat (2f)) + 3);
		LevelsSinceAd = 0;
	}
}
