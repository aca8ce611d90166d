/*
 * Holds one copy of a sound prefab and swaps its music clip by track number. Start copies the
 * inspector-set clips and prefab into static fields, so the static PlayMusic and EndTrack depend
 * on some instance having started. PlayMusic destroys any earlier copy, spawns a new one that
 * survives scene loads, and sets its clip and its MusicGOController track number. EndTrack then
 * schedules that copy's destruction once per play.
 */
using UnityEngine;

public class MusicHandler : MonoBehaviour {

    public AudioClip MenuTrack1;
    public AudioClip GameTrack1;
    public AudioClip GameTrack2;
    public AudioClip GameTrack3;
    public AudioClip GameTrack4;
    public AudioClip GameTrack5;
    public GameObject SoundObject;

	// Use this for initialization

    private static AudioClip menuTrack1;
    private static AudioClip gameTrack1;
    private static AudioClip gameTrack2;
    private static AudioClip gameTrack3;
    private static AudioClip gameTrack4;
    private static AudioClip gameTrack5;
    private static GameObject soundObject;
    private static GameObject so;
    private static bool TrackEnding = false; //So multiple end calls don't confuse it

    /// <summary>
    /// -1 stands for no current track, so any requested number, 0 included, passes the repeat check
    /// in PlayMusic.
    /// </summary>
    private static int CurrentTrackNum = -1;

    void Start()
    {
        menuTrack1 = MenuTrack1;
        gameTrack1 = GameTrack1;
        gameTrack2 = GameTrack2;
        gameTrack3 = GameTrack3;
        gameTrack4 = GameTrack4;
        gameTrack5 = GameTrack5;

        soundObject = SoundObject;
    }
	
	// Update is called once per frame
	void Update () {
	
    }

    public static void PlayMusic(int TrackNum)
    {
        if (CurrentTrackNum == TrackNum) //Don't restart if the exact same song was just requested
            return;
        CurrentTrackNum = TrackNum;

        // The earlier copy is destroyed first so only one copy is held in so; the new copy is then
        // kept across scene loads.
        if (so != null)
            Destroy(so);
        so = (GameObject) Instantiate(soundObject, new Vector3(), new Quaternion());

        DontDestroyOnLoad(so);

        // Numbers 0 to 5 pick the menu track or game tracks 1 to 5. Any other number leaves the
        // prefab's own clip and controller number in place, yet it is still stored as
        // CurrentTrackNum.
        switch (TrackNum)
        {
            case 0:
                so.GetComponent<AudioSource>().clip = menuTrack1;
                so.GetComponent<MusicGOController>().TrackNum = 0;
                break;
            case 1:
                so.GetComponent<AudioSource>().clip = gameTrack1;
                so.GetComponent<MusicGOController>().TrackNum = 1;
                break;
            case 2:
                so.GetComponent<AudioSource>().clip = gameTrack2;
                so.GetComponent<MusicGOController>().TrackNum = 2;
                break;
            case 3:
                so.GetComponent<AudioSource>().clip = gameTrack3;
                so.GetComponent<MusicGOController>().TrackNum = 3;
                break;
            case 4:
                so.GetComponent<AudioSource>().clip = gameTrack4;
                so.GetComponent<MusicGOController>().TrackNum = 4;
                break;
            case 5:
                so.GetComponent<AudioSource>().clip = gameTrack5;
                so.GetComponent<MusicGOController>().TrackNum = 5;
                break;
            default:
                break;
        }
        // The ParticleCleanUp component is removed from the new copy, and the end flag is cleared
        // so the next EndTrack call takes effect.
        Destroy(so.GetComponent<ParticleCleanUp>());
        TrackEnding = false;
    }
    public static void EndTrack(float Timer)
    {
        // Only the first end call schedules destruction; later calls are ignored until PlayMusic
        // runs again. The ended track no longer counts as playing, so it can be asked for again.
        if (!TrackEnding)
        {
            // The copy is destroyed after Timer seconds, and its controller is given the same
            // delay.
            Destroy(so, Timer);
            so.GetComponent<MusicGOController>().EndTrack(Timer);
            TrackEnding = true;
            CurrentTrackNum = -1;
        }
    }
}
