/*
 * Opens and closes up to four CombatSpawner objects, one per side, on timers chosen by Level.
 * Start gives each side a delay (when to create it) and an expiry (when to destroy it), where -1
 * means never. Each frame, Update creates a closed side once Time.time passes its delay and
 * destroys an open side once Time.time passes its expiry. The Create methods instantiate and
 * configure a spawner, and the Destroy methods close the side and, for C3L8, schedule it to reopen
 * thirty seconds later.
 */
using UnityEngine;

public class SpawnerController : MonoBehaviour
{
   public enum LevelType
	{
		C1L5, C1L6, C1L7, C1L8, C3L8
	}
	public LevelType Level;
	public GameObject SpawnerLeft;
	public GameObject SpawnerRight;
	public GameObject SpawnerTop;
	public GameObject SpawnerBottom;

	private GameObject sl = null;
	private GameObject sr = null;
	private GameObject st = null;
	private GameObject sb = null;

	private CombatSpawner cs;

	/// <summary>
	/// Delays and expiries are absolute Time.time values. A delay of 0 opens the side on the first
	/// frame where Time.time is above zero.
	/// </summary>
	private float LeftDelay = -1f;
	private float RightDelay = -1f;
	private float TopDelay = -1f;
	private float BottomDelay = -1f;

	private float LeftExpiry = -1f;
	private float RightExpiry = -1f;
	private float TopExpiry = -1f;
	private float BottomExpiry = -1f;

	/// <summary>
	/// CreateSL assigns this after its switch, so every left spawner ends with 10, replacing the
	/// SpawnLimit written in the case.
	/// </summary>
	private int MaxOnScreenAllies = 10;

	/// <summary>
	/// Every level in Start sets this to 5.
	/// </summary>
	private int SpawnLimit = 8;

    // Start is called before the first frame update
    void Start()
    {
			sl = null;
			sr = null;
			st = null;
			sb = null;

		switch(Level)
		{
			// C1L5 and C1L6 open only the left side and close it once Time.time passes 80.
			// DestroySL then resets LeftDelay to -1, so the side never reopens.
			case LevelType.C1L5:
			LeftDelay = 0;
			RightDelay = -1;
			TopDelay = -1;
			BottomDelay = -1;
			LeftExpiry = 80;
			SpawnLimit = 5;
			break;
			case LevelType.C1L6:
			LeftDelay = 0;
			RightDelay = -1;
			TopDelay = -1;
			BottomDelay = -1;
			LeftExpiry = 80;
			SpawnLimit = 5;
			break;
			// With no expiry set, the left side stays open until CleanUp closes it.
			case LevelType.C1L7:
			LeftDelay = 0;
			RightDelay = -1;
			TopDelay = -1;
			BottomDelay = -1;
			SpawnLimit = 5;
			break;
			case LevelType.C1L8:
			LeftDelay = 0;
			RightDelay = -1;
			TopDelay = -1;
			BottomDelay = -1;
			SpawnLimit = 5;
			break;
			case LevelType.C3L8:
			LeftDelay = 0; // 0
			RightDelay = 0; // 0
			// Adding to Time.time measures the thirty seconds from this Start call rather than
			// from zero.
			TopDelay = Time.time + 30;
			BottomDelay = Time.time + 30;
			// The right spawner closes thirty seconds after this level starts.
			RightExpiry = Time.time + 30;
			SpawnLimit = 5;
			break;
			
		}
    }

    // Update is called once per frame
    void Update()
    {
        // Destroy(this) removes only this component, and Unity carries it out after the current
        // frame, so the checks below still run this frame.
        if(Globals.ActiveHostileAgents < 1)
		{
			Destroy(this);
		}

	// The delay is checked only while the side is closed and the expiry only while it is open, so
	// an open side is never created again.
	if(sl == null)
	{
		if(Time.time > LeftDelay && LeftDelay != -1)
		{
			CreateSL();
		}
	}
	else
	{
		if(Time.time > LeftExpiry && LeftExpiry != -1)
		{
			DestroySL();
		}
	}

	if(sr == null)
	{
			if(Time.time > RightDelay && RightDelay != -1)
		{
			CreateSR();
		}
	}
	else
	{
		if(Time.time > RightExpiry && RightExpiry != -1)
		{
			DestroySR();
		}
	}

	if(st == null)
	{
			if(Time.time > TopDelay && TopDelay != -1)
		{
			CreateST();
		}
	}
	else
	{
		if(Time.time > TopExpiry && TopExpiry != -1)
		{
			DestroyST();
		}
	}

	if(sb == null)
	{
			if(Time.time > BottomDelay && BottomDelay != -1)
		{
			CreateSB();
		}
	}
	else
	{
		if(Time.time > BottomExpiry && BottomExpiry != -1)
		{
			DestroySB();
		}
	}
    }

	void CreateSL()
	{
		switch(Level)
		{
			case LevelType.C1L5:
				// The C1 levels place the left spawner at x = -350, at the controller's height,
				// rotated by (0, 270, 90) degrees. C3L8 uses the controller's own rotation
				// instead.
				sl = Instantiate(SpawnerLeft, new Vector3(-350, this.transform.position.y, 0), Quaternion.Euler(0,270,90));
				
				cs = sl.GetComponent<CombatSpawner>();
				cs.PreSpawns = 3;
				cs.PrespawnOffset = 1;
				cs.Type = CombatSpawner.SpawnType.Human;
				cs.MinSpawnTimer = 5;
				cs.MaxSpawnTimer = 7;
				
				cs.MaxOnScreenAllies = SpawnLimit;
			break;
			case LevelType.C1L6:
				sl = Instantiate(SpawnerLeft, new Vector3(-350, this.transform.position.y, 0), Quaternion.Euler(0,270,90));
				
				cs = sl.GetComponent<CombatSpawner>();
				cs.PreSpawns = 2;
				cs.PrespawnOffset = 1;
				cs.Type = CombatSpawner.SpawnType.Human;
				cs.MinSpawnTimer = 8;
				cs.MaxSpawnTimer = 9;
				
				cs.MaxOnScreenAllies = SpawnLimit;
			break;
			case LevelType.C1L7:
				sl = Instantiate(SpawnerLeft, new Vector3(-350, this.transform.position.y, 0), Quaternion.Euler(0,270,90));
				
				cs = sl.GetComponent<CombatSpawner>();
				cs.PreSpawns = 5;
				cs.PrespawnOffset = 3;
				cs.Type = CombatSpawner.SpawnType.Human;
				cs.MinSpawnTimer = 2;
				cs.MaxSpawnTimer = 2.5f;
				
				cs.MaxOnScreenAllies = SpawnLimit;
			break;
			case LevelType.C1L8:
				sl = Instantiate(SpawnerLeft, new Vector3(-350, this.transform.position.y, 0), Quaternion.Euler(0,270,90));
				
				cs = sl.GetComponent<CombatSpawner>();
				cs.PreSpawns = 2;
				cs.PrespawnOffset = 1;
				cs.Type = CombatSpawner.SpawnType.Human;
				cs.MinSpawnTimer = 4.5f;
				cs.MaxSpawnTimer = 5.5f;
				
				cs.MaxOnScreenAllies = SpawnLimit;
			break;
			case LevelType.C3L8:
				sl = Instantiate(SpawnerLeft, new Vector3(-350, this.transform.position.y, 0), this.transform.rotation);
				
				cs = sl.GetComponent<CombatSpawner>();
				cs.Type = CombatSpawner.SpawnType.Merc;
				cs.MinSpawnTimer = 6;
				cs.MaxSpawnTimer = 8;
				
				cs.MaxOnScreenAllies = SpawnLimit;
			break;
			
		}
		cs.MaxOnScreenAllies = MaxOnScreenAllies;
	}

	void CreateSR()
	{
		// Only C3L8 has a case. Other levels keep RightDelay at -1 from Start, so Update does not
		// call this for them.
		switch(Level)
		{
			case LevelType.C3L8:
				sr = Instantiate(SpawnerRight, new Vector3(350, this.transform.position.y, 0), this.transform.rotation);
				cs = sr.GetComponent<CombatSpawner>();
				cs.Type = CombatSpawner.SpawnType.Alien;
				cs.MinSpawnTimer = 8;
				cs.MaxSpawnTimer = 10;
			break;
		}
	}

	void CreateST()
	{
		switch(Level)
		{
			case LevelType.C3L8:
				st = Instantiate(SpawnerTop, new Vector3(this.transform.position.x, 350, 0), this.transform.rotation);
				cs = st.GetComponent<CombatSpawner>();
				cs.Type = CombatSpawner.SpawnType.Alien;
				cs.MinSpawnTimer = 8;
				cs.MaxSpawnTimer = 10;
				// The top wave lasts thirty seconds.
				TopExpiry = Time.time + 30;
			break;
		}
	}
	void CreateSB()
	{
		switch(Level)
		{
			case LevelType.C3L8:
				sb = Instantiate(SpawnerBottom, new Vector3(this.transform.position.x, -350, 0), this.transform.rotation);
				cs = sb.GetComponent<CombatSpawner>();
				cs.Type = CombatSpawner.SpawnType.Alien;
				cs.MinSpawnTimer = 8;
				cs.MaxSpawnTimer = 10;
				// The bottom side then cycles through thirty seconds open and thirty seconds
				// closed. This expiry closes it, and DestroySB sets the next delay.
				BottomExpiry = Time.time + 30;
			break;
		}
	}

	/// <summary>
	/// Closes all four sides; for C3L8 the destroy methods set each side to reopen thirty seconds
	/// later.
	/// </summary>
	public void CleanUp()
	{
		DestroySL();
		DestroySR();
		DestroyST();
		DestroySB();
	}
	void DestroySL()
	{
		Destroy(sl);
		sl = null;
		// Resetting to -1 keeps the side closed for every level except C3L8, which overrides it
		// below.
		LeftDelay = -1;
		switch(Level)
		{
			case LevelType.C3L8:
				// For C3L8 the side reopens thirty seconds after it closes.
				LeftDelay = Time.time + 30;
			break;
		}
	}

	void DestroySR()
	{
		Destroy(sr);
		sr = null;
		RightDelay = -1;
		switch(Level)
		{
			case LevelType.C3L8:
				RightDelay = Time.time + 30;
			break;
		}
	}

	void DestroyST()
	{
		Destroy(st);
		st = null;
		TopDelay = -1;
		switch(Level)
		{
			case LevelType.C3L8:
				TopDelay = Time.time + 30;
			break;
		}
	}

	void DestroySB()
	{
		Destroy(sb);
		sb = null;
		BottomDelay = -1;
		switch(Level)
		{
			case LevelType.C3L8:
				BottomDelay = Time.time + 30;
			break;
		}
	}
}
