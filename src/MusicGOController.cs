/*
 * Keeps a looping music track's volume at Globals.MusicVol times a per-track factor chosen by
 * TrackNum, until EndTrack switches it to a linear fade.
 */
using UnityEngine;

public class MusicGOController : MonoBehaviour
{
    public int TrackNum;
    private float TrackVolumeMod;
    private float VolumeDecrease;
    private bool TrackEnding;

    void Start()
    {
        GetComponent<AudioSource>().loop = true;
        GetComponent<AudioSource>().Play();
    }

    void Update()
    {
        if (TrackEnding == false)
        {
            // A TrackNum outside 0 to 5 matches no case and keeps the previous factor, which
            // starts at 0, so the track stays silent.
            switch (TrackNum)
            {
                case 0:
                    TrackVolumeMod = 0.1f;
                    break;

                case 1:
                    TrackVolumeMod = 0.35f;
                    break;

                case 2:
                    TrackVolumeMod = 0.35f;
                    break;

                case 3:
                    TrackVolumeMod = 0.35f;
                    break;

                case 4:
                    TrackVolumeMod = 0.35f;
                    break;

                case 5:
                    TrackVolumeMod = 0.30f;
                    break;
            }

            GetComponent<AudioSource>().volume = Globals.MusicVol * TrackVolumeMod;
        }
        else
        {
            VolumeReduction();
        }
    }

    void VolumeReduction()
    {
        GetComponent<AudioSource>().volume = GetComponent<AudioSource>().volume - VolumeDecrease * Time.deltaTime;
    }

    public void EndTrack(float Timer)
    {
        // This rate takes the current volume to zero in Timer seconds; for example, volume 0.35
        // with Timer 2 gives 0.175 per second.
        VolumeDecrease = GetComponent<AudioSource>().volume / Timer;

        // Each of these two calls subtracts one frame's step at once, before Update takes over.
        gameObject.GetComponent<MusicGOController>().VolumeReduction();
        VolumeReduction();
        TrackEnding = true;

    }
}
