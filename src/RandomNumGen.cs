using UnityEngine;

public class RandomNumGen : MonoBehaviour {

    // Ready before any Start, so scripts that start first can draw too.
    private static System.Random Gen = new System.Random();

	// Use this for initialization
	void Start () {

       Gen = new System.Random();
	}
    public static float GetFloat(float Range)
    {

        // Result lies in [0, Range), e.g. Range 5 gives up to just under 5.
        return (float)(Gen.NextDouble() * Range);
    }
    public static int GetInt(int Range)
    {

        // Result lies in 1 to Range inclusive, e.g. Range 6 gives 1 to 6.
        return (int)(Gen.NextDouble() * Range) + 1;
    }
}
