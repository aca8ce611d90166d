/*
 * Spawns ships at this object's x and z with a random height: on the ally side when Left is set,
 * and on the hostile side otherwise. Update first emits PreSpawns ships spaced PrespawnOffset
 * apart, then spawns again whenever NextSpawnTimer has passed. Each spawn that gets past its side
 * limit resets that timer to a random delay built from MinSpawnTimer and MaxSpawnTimer. The limits
 * compare Globals agent counts with LeftSpawnLimit or RightSpawnLimit. Every new ship gets its
 * direction and a random MoveType set on its AIControl.
 */
using UnityEngine;

public class ShowSpawner : MonoBehaviour
{

	public enum SpawnType
	{
		Human,
		Alien,
		AlienStrong,
		AllyAlien
	}
	
	public Rigidbody HumanAlly;
	public Rigidbody HumanAI;
	public Rigidbody AlienDroneAlly;
	public Rigidbody AlienDroneAI;
	public Rigidbody AlienDroneAI2;
	public Rigidbody AlienCresentAI1;
	public Rigidbody AlienDroneMasterAI;
	public Rigidbody AllyAlien;
	public SpawnType Type;

	/// <summary>
	/// Number of ships spawned in quick succession at the start; for example, 3 with an offset of
	/// 0.1 gives one every 0.1 s.
	/// </summary>
	public int PreSpawns;
	/// <summary>
	/// Both timers start at 0, so spawning begins on the first frame.
	/// </summary>
	float NextSpawnTimer, PrespawnTimer;
	public float MinSpawnTimer=1f, MaxSpawnTimer=5f, PrespawnOffset=0.1f;
	public float LeftSpawnLimit=10f, RightSpawnLimit=10f;
	private float SpawnYMin=-80f, SpawnYMax=80f;
	public bool Left = true;
	
	// Update is called once per frame
	void Update () {
		// PreSpawns goes down even when the side limit blocks the spawn, so while that side is
		// full, prespawns are used up without creating ships.
		if(PreSpawns>0 && Time.time > PrespawnTimer)
		{
			if(Left)
			{ SpawnLeftType(); }
			else
			{ SpawnRightType(); }
			PreSpawns--;
			PrespawnTimer = Time.time + PrespawnOffset;
						}

		// NextSpawnTimer moves forward only inside a spawn that gets past its limit, so while a
		// side is full this check retries every frame.
		if(Time.time > NextSpawnTimer)
		{
			if(Left)
			{ SpawnLeftType(); }
			else
			{ SpawnRightType(); }
		}
	}

	/// <summary>
	/// The delay is a draw over the span MaxSpawnTimer minus MinSpawnTimer, plus MinSpawnTimer;
	/// with 1 and 5, the span is 4.
	/// </summary>
	void TimerUpdate()
	{ NextSpawnTimer= RandomNumGen.GetFloat(MaxSpawnTimer - MinSpawnTimer) + MinSpawnTimer + Time.time; }

	private void SpawnLeftType()
	{
		// Ally side: counts active allies against LeftSpawnLimit.
		if(Globals.ActiveAllyAgents < LeftSpawnLimit)
		{
			Rigidbody ShipBody = new Rigidbody();

			switch(Type)
			{
			case SpawnType.Human: //0
				// Height is SpawnYMin plus a draw over the 160-unit span between SpawnYMin and
				// SpawnYMax.
				ShipBody = 	Instantiate (HumanAlly, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
				break;
			case SpawnType.Alien://1
				ShipBody = Instantiate (AlienDroneAlly, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
				break;
			case SpawnType.AllyAlien://3
				ShipBody = Instantiate (AllyAlien, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
				break;
			}
		
			TimerUpdate();
			// Allies are set to face and move right.
			ShipBody.GetComponent<AIControl>().DirectionLeft(false);
			RandomisedMoveType(ShipBody);		
		}
	}

	private void SpawnRightType()
	{
		// Hostile side: counts active hostiles against RightSpawnLimit.
		if(Globals.ActiveHostileAgents < RightSpawnLimit)
		{
			Rigidbody ShipBody = new Rigidbody();

			switch(Type)
			{
			case SpawnType.Human:
				ShipBody = Instantiate (HumanAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
				break;
			case SpawnType.Alien:

				// Weighted pick: 1 to 5 gives AlienDroneAI, 6 or 7 gives AlienDroneAI2, and 8
				// gives AlienCresentAI1.
				switch(RandomNumGen.GetInt(8))
				{
				case 1: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 2: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 3: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 4: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 5: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 6: ShipBody = Instantiate (AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 7: ShipBody = Instantiate (AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 8: ShipBody = Instantiate (AlienCresentAI1, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				}
				
				break;
			case SpawnType.AlienStrong://2
				// 1 to 3 gives AlienDroneAI, 4 to 6 AlienDroneAI2, 7 or 8 AlienCresentAI1, and 9
				// AlienDroneMasterAI.
				switch(RandomNumGen.GetInt(9))
				{
				case 1: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 2: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 3: ShipBody = Instantiate (AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 4: ShipBody = Instantiate (AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 5: ShipBody = Instantiate (AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 6: ShipBody = Instantiate (AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 7: ShipBody = Instantiate (AlienCresentAI1, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 8: ShipBody = Instantiate (AlienCresentAI1, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				case 9: ShipBody = Instantiate (AlienDroneMasterAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin)+SpawnYMin, transform.position.z), transform.rotation) as Rigidbody;
					break;
				}
				break;
			}
			
			TimerUpdate();
			// Hostiles are set to face and move left.
			ShipBody.GetComponent<AIControl>().DirectionLeft(true);
			RandomisedMoveType(ShipBody);		
		}
	}


	/// <summary>
	/// Results 1 to 6 map to Straight, Weave, Zig, FullArenaBounce, LeftSideBounce and
	/// RightSideBounce; any other result keeps the prefab's own Type. Unity defers Start until
	/// after Instantiate returns, so AIControl.Start sees the Type set here.
	/// </summary>
	void RandomisedMoveType(Rigidbody craft)
	{
		switch(RandomNumGen.GetInt(6))
		{
		case 1: craft.GetComponent<AIControl>().Type = AIControl.MoveType.Straight;
			break;
		case 2: craft.GetComponent<AIControl>().Type = AIControl.MoveType.Weave;
			break;
		case 3: craft.GetComponent<AIControl>().Type = AIControl.MoveType.Zig;
			break;
		case 4: craft.GetComponent<AIControl>().Type = AIControl.MoveType.FullArenaBounce;
			break;
		case 5: craft.GetComponent<AIControl>().Type = AIControl.MoveType.LeftSideBounce;
			break;
		case 6: craft.GetComponent<AIControl>().Type = AIControl.MoveType.RightSideBounce;
			break;
		}
	}
}
