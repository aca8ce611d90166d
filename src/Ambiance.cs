/*
 * Builds the backdrop for a level from EnviromentType: a light, a scaled sky torus, an outpost
 * frame for the AF types, and a cloud or dust particle emitter. StartUp first destroys whatever it
 * spawned on a previous call, resets the main camera and spawns the new set. It then calls
 * SpawnGenerator, which likewise replaces the previous emitter. Start calls StartUp once, and
 * StartUp is public, so other code can change EnviromentType and call it again to swap the scene.
 * Spawned copies are held in private fields so the next call can remove them.
 */
using UnityEngine;

public class Ambiance : MonoBehaviour
{
    /// <summary>
    /// Types ending in AF reuse the matching Space sky torus and add the outpost frame; Space2AF,
    /// Space3AF and Mothership get no particle emitter.
    /// </summary>
    public enum EnviroType { EarthOcean, EarthOceanNight, EarthMountain, Space1, Space2, Space2AF, Space3, Space3AF, SpaceEarth, SpaceMoon, SpaceMars, Space4, Space4AF, Mothership }
    /// <summary>
    /// Read on each StartUp and SpawnGenerator call; changing it has no effect until StartUp runs
    /// again.
    /// </summary>
    public EnviroType EnviromentType;
    public Light DayLight;
    public Light NightLight;
    public Light SpaceLight1;
    public Light MothershipLight;
    /// <summary>
    /// The cloud prefab serves the three Earth types; DustGenerator1 serves SpaceMoon and
    /// DustGenerator2 the other space types that get an emitter.
    /// </summary>
    public ParticleSystem CloudGenerator;
    public ParticleSystem DustGenerator1;
    public ParticleSystem DustGenerator2;
    /// <summary>
    /// The emitter copy made by SpawnGenerator; it is destroyed at the start of the next call
    /// before any replacement is made.
    /// </summary>
    ParticleSystem Generator;
    private float Timer;
    private float Delay = 15;
    /// <summary>
    /// Scene copy of the chosen light; StartUp destroys it through its GameObject when it runs
    /// again.
    /// </summary>
    private Light light;
    public GameObject EarthOceanSkyTorus;
    public GameObject EarthMountainSkyTorus;
    public GameObject SpaceEarth;
    public GameObject SpaceMoon;
    public GameObject SpaceMars;
    public GameObject Space1;
    public GameObject Space2;
    public GameObject Space3;
    public GameObject Space4;
    public GameObject OutpostFrame;
    /// <summary>
    /// Assigned only by the three AF cases, but StartUp destroys any previous frame whatever the
    /// new type is.
    /// </summary>
    private GameObject outpostFrame;
    public GameObject MothershipST;
    /// <summary>
    /// The sky torus copy; the rescale after the switch dereferences it, so the chosen case needs
    /// to have assigned it.
    /// </summary>
    private GameObject skytorus;

    void Start()
    {
        StartUp();
    }

    /// <summary>
    /// Destroys the previous emitter, then instantiates the prefab for the current type: Earth
    /// types get clouds at (2000, 0, 900) turned (0, 270, 90), and space types get dust at (300, 0,
    /// 0) turned (0, 270, 0).
    /// </summary>
    void SpawnGenerator()
    {
        if (Generator != null)
        {
            Object.Destroy(Generator.gameObject);
        }

        switch (EnviromentType)
        {
            case EnviroType.EarthOcean:
                Generator = (ParticleSystem)Instantiate(CloudGenerator, new Vector3(2000f, 0f, 900f), Quaternion.Euler(new Vector3(0f, 270f, 90f)));
                break;
            case EnviroType.EarthOceanNight:
                Generator = (ParticleSystem)Instantiate(CloudGenerator, new Vector3(2000f, 0f, 900f), Quaternion.Euler(new Vector3(0f, 270f, 90f)));
                break;
            case EnviroType.EarthMountain:
                Generator = (ParticleSystem)Instantiate(CloudGenerator, new Vector3(2000f, 0f, 900f), Quaternion.Euler(new Vector3(0f, 270f, 90f)));
                break;
            case EnviroType.SpaceEarth:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            case EnviroType.SpaceMoon:
                Generator = (ParticleSystem)Instantiate(DustGenerator1, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            case EnviroType.SpaceMars:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            case EnviroType.Space1:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            case EnviroType.Space2:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            case EnviroType.Space3:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            // No emitter for Space2AF or Space3AF, unlike Space4AF below, so these scenes run
            // without dust.
            case EnviroType.Space2AF:
                break;
            case EnviroType.Space3AF:
                break;
            case EnviroType.Space4:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            case EnviroType.Space4AF:
                Generator = (ParticleSystem)Instantiate(DustGenerator2, new Vector3(300f, 0f, 0f), Quaternion.Euler(new Vector3(0f, 270f, 0f)));
                break;
            // Mothership spawns no emitter either.
            case EnviroType.Mothership:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Public entry point that rebuilds the whole backdrop; destroying first keeps repeated calls
    /// from stacking lights, tori or frames.
    /// </summary>
    public void StartUp()
    {
        if (light != null)
        {
            Object.Destroy(light.gameObject);
        }
        if (skytorus != null)
        {
            Object.Destroy(skytorus);
        }
        if (outpostFrame != null)
        {
            Object.Destroy(outpostFrame);
        }
        
        // Camera settings are reset on every call, so values changed elsewhere are overwritten: a
        // 60 degree view, the far plane at 25000 units, and the camera placed 250 units back on z.
        Camera.main.fieldOfView = 60f;
        Camera.main.farClipPlane = 25000f;
        Camera.main.gameObject.transform.position = new Vector3(0, 0, -250f);

        switch (EnviromentType)
        {
            case EnviroType.EarthOcean:
                // Every case puts the light at (0, 0, -500) and the sky torus at (0, -720, 0);
                // only the prefabs differ.
                light = (Light)Instantiate(DayLight, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(EarthOceanSkyTorus, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.EarthOceanNight:
                light = (Light)Instantiate(NightLight, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(EarthOceanSkyTorus, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.EarthMountain:
                light = (Light)Instantiate(DayLight, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(EarthMountainSkyTorus, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.SpaceEarth:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(SpaceEarth, new Vector3(0f, -720f, 0f), new Quaternion());
                // The Earth and Mars tori are turned 90 degrees about y after spawning; the other
                // tori keep the prefab orientation.
                skytorus.transform.Rotate(new Vector3(0f, 90f, 0f));
                break;
            case EnviroType.SpaceMoon:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(SpaceMoon, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.SpaceMars:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(SpaceMars, new Vector3(0f, -720f, 0f), new Quaternion());
                skytorus.transform.Rotate(new Vector3(0f, 90f, 0f));
                break;
            case EnviroType.Space1:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space1, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.Space2:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space2, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.Space2AF:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space2, new Vector3(0f, -720f, 0f), new Quaternion());
                //outpost frame
                outpostFrame = (GameObject)Instantiate(OutpostFrame, new Vector3(-15f, -12f, 30f), Quaternion.Euler(90f,180f,0f));
                // The frame sits at (-15, -12, 30), turned (90, 180, 0), and is stretched to 30 by
                // 1 by 15; the same placement repeats in Space3AF and Space4AF.
                outpostFrame.transform.localScale = new Vector3(30f, 1, 15f);
                break;
            case EnviroType.Space3:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space3, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.Space3AF:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space3, new Vector3(0f, -720f, 0f), new Quaternion());
                outpostFrame = (GameObject)Instantiate(OutpostFrame, new Vector3(-15f, -12f, 30f), Quaternion.Euler(90f, 180f, 0f));
                outpostFrame.transform.localScale = new Vector3(30f, 1, 15f);
                break;
            case EnviroType.Space4:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space4, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            case EnviroType.Space4AF:
                light = (Light)Instantiate(SpaceLight1, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(Space4, new Vector3(0f, -720f, 0f), new Quaternion());
                outpostFrame = (GameObject)Instantiate(OutpostFrame, new Vector3(-15f, -12f, 30f), Quaternion.Euler(90f, 180f, 0f));
                outpostFrame.transform.localScale = new Vector3(30f, 1, 15f);
                break;
            case EnviroType.Mothership:
                light = (Light)Instantiate(MothershipLight, new Vector3(0f, 0f, -500f), new Quaternion());
                skytorus = (GameObject)Instantiate(MothershipST, new Vector3(0f, -720f, 0f), new Quaternion());
                break;
            default:
                break;
        }

        // Applied after the switch, so one scale of 50 by 100 by 50 overrides whatever scale each
        // torus prefab carries.
        skytorus.transform.localScale = new Vector3(50, 100, 50);
        // Runs last, after the old light and torus are gone, and replaces the emitter for the same
        // type.
        SpawnGenerator();

        // Level-specific hook: for chapter 2, level 4, each StartUp also calls
        // Globals.SetUpSlipAllowance with 10.
        if (Globals.Chapter == 2 && Globals.Level == 4)
        {
            Globals.SetUpSlipAllowance(10);
        }
    }
}
