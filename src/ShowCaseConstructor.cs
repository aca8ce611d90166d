/*
 * Sets up a two-sided demo matchup. SetUp clears any earlier pair of spawners and picks a ShowType
 * at random. It places two clones of the Spawner prefab 700 units apart on the x axis and
 * configures each clone's ShowSpawner for its side. It then sets the environment on the Ambiance
 * component of this same object and starts it. It needs an Ambiance here and a ShowSpawner on the
 * Spawner prefab.
 */
using UnityEngine;

public class ShowCaseConstructor : MonoBehaviour {
    public GameObject Spawner;
    private GameObject spawnerLeft;
    private GameObject spawnerRight;
    public enum ShowType { HumanVsAlien, AlienAllyVsAlien }
    private ShowType Type;

	void Start () {
        SetUp();
	}

    private void SetUp()
    {
        // Destroy is deferred to the end of the frame, so old spawners still exist while the new
        // ones are created. On the first call both fields are null and nothing is destroyed.
        if (spawnerLeft != null)
        {
            Destroy(spawnerLeft);
        }
        if (spawnerRight != null)
        {
            Destroy(spawnerRight);
        }

        // Only results 1 and 2 set Type. Any other value leaves it unchanged, and on the first
        // call that is HumanVsAlien, the enum's default.
        switch (RandomNumGen.GetInt(2))
        {
            case 1:
                Type = ShowType.HumanVsAlien;
                break;
            case 2:
                Type = ShowType.AlienAllyVsAlien;
                break;
        }
        // Any Awake on ShowSpawner runs inside Instantiate, before the settings below are written,
        // while its Start runs later and sees them.
        spawnerLeft = (GameObject)Instantiate(Spawner, new Vector3(-350f, 0f, 0f), Quaternion.Euler(0f, 270f, 90f));
        spawnerRight = (GameObject)Instantiate(Spawner, new Vector3(350f, 0f, 0f), Quaternion.Euler(0f, 0f, 0f));
        ShowSpawner Left = spawnerLeft.GetComponent<ShowSpawner>();
        ShowSpawner Right = spawnerRight.GetComponent<ShowSpawner>();
        Left.Left = true;
        Right.Left = false;

        // In both matchups the left side gets the shorter 1.5 to 3 timer range and six PreSpawns,
        // against 4 to 6 and two on the right.
        switch (Type)
        {
            case ShowType.HumanVsAlien:
                Left.Type = ShowSpawner.SpawnType.Human;
                Left.MinSpawnTimer = 1.5f;
                Left.MaxSpawnTimer = 3f;
                Left.PrespawnOffset = 0.75f;
                Left.PreSpawns = 6;
                Right.Type = ShowSpawner.SpawnType.Alien;
                Right.MinSpawnTimer = 4f;
                Right.MaxSpawnTimer = 6f;
                Right.PrespawnOffset = 0.75f;
                Right.PreSpawns = 2;
                // As above, results other than 1, 2 or 3 leave EnviromentType as Ambiance already
                // had it.
                switch (RandomNumGen.GetInt(3))
                {
                    case 1:
                        GetComponent<Ambiance>().EnviromentType = Ambiance.EnviroType.EarthOcean;
                        break;
                    case 2:
                        GetComponent<Ambiance>().EnviromentType = Ambiance.EnviroType.EarthOceanNight;
                        break;
                    case 3:
                        GetComponent<Ambiance>().EnviromentType = Ambiance.EnviroType.SpaceEarth;
                        break;
                }
                // Called only after EnviromentType is written, so StartUp uses the chosen
                // environment.
                GetComponent<Ambiance>().StartUp();
                break;
            case ShowType.AlienAllyVsAlien:
                Left.Type = ShowSpawner.SpawnType.AllyAlien;
                Left.MinSpawnTimer = 1.5f;
                Left.MaxSpawnTimer = 3f;
                Left.PrespawnOffset = 0.75f;
                Left.PreSpawns = 6;
                Right.Type = ShowSpawner.SpawnType.AlienStrong;
                Right.MinSpawnTimer = 4f;
                Right.MaxSpawnTimer = 6f;
                Right.PrespawnOffset = 0.75f;
                Right.PreSpawns = 2;
                GetComponent<Ambiance>().EnviromentType = Ambiance.EnviroType.Space3;
                GetComponent<Ambiance>().StartUp();
                break;
        }
    }
}
