/*
 * Spawns AI and ally ships from the edge set by Direction on a randomized timer. Update handles
 * the optional start delay and lifetime first. Then, while ally agents are under the cap, it runs
 * any prespawn burst and the regular timed spawns. Each spawn method instantiates a prefab chosen
 * by Type, calls TimerUpdate to schedule the next spawn, and sets the movement on the new ship's
 * AIControl and movement components. The spawner destroys itself when its Duration has passed,
 * when no hostile agents remain, or when the game is over.
 */
using UnityEngine;

public class CombatSpawner : MonoBehaviour {

	public Rigidbody HumanAlly;
	public Rigidbody HumanAI;
	public Rigidbody AlienDroneAlly;
	public Rigidbody AlienDroneAI;
	public Rigidbody AlienDroneAI2;
	public Rigidbody AlienCresentAI1;
	public Rigidbody MercAlly;
	public Rigidbody MercAI;
	public Rigidbody AIDroneVertical;
	public Rigidbody AllyAlien;

	public SpawnType Type;
	public DirectionType Direction;

	/// <summary>
	/// Duration 0 means the spawner never expires on its own, and StartDelay 0 means it turns on in
	/// its first frame.
	/// </summary>
	public float MinSpawnTimer = 1f;
	public float MaxSpawnTimer = 5f;
	public float Duration = 0f;
	public float StartDelay = 0f;
	public float PrespawnOffset = 0.1f;
	public int PreSpawns = 0;
	
	public int MaxOnScreenAllies = 5;

	/// <summary>
	/// Range for the random lateral coordinate. It is used for y on side spawns and reused for x on
	/// top and bottom spawns.
	/// </summary>
	private float SpawnYMin = -115;
	private float SpawnYMax = 115;

	private float NextSpawnTimer;
	private float PrespawnTimer;
	private float EndTimer;
	private float StartTime;
	public bool On = false;

	public enum SpawnType{
		Human,
		Alien,
		Merc
	}

	public enum DirectionType{
		Left,
		Right,
		Top,
		Bottom
	}

	/// <summary>
	/// Only nonzero settings arm these timers. StartTime, NextSpawnTimer and PrespawnTimer
	/// otherwise stay 0, so once On the first spawn is due at once.
	/// </summary>
	void Start () {
		if (Duration != 0){
			EndTimer = Time.time + Duration;
		}
		if (StartDelay != 0){
			StartTime = Time.time + StartDelay;
		}
	}
	
	void Update () {

		if (!On && Time.time > StartTime){
			On = true;
		}

		// Destroy takes effect after the current frame, so the rest of this Update can still spawn
		// one more time.
		if (Duration != 0 && Time.time > EndTimer){
			Destroy(gameObject);
		}

        // Overwrites the inspector value every frame, so the cap used below is always 8.
        MaxOnScreenAllies = 8; 

		if (Globals.ActiveHostileAgents < 1 || Globals.GameOver){
			Destroy (gameObject);
		}

		if (On && Globals.ActiveAllyAgents < MaxOnScreenAllies){

			// Prespawns handle only the Left and Right directions, one every PrespawnOffset
			// seconds. Each goes through a spawn method that calls TimerUpdate, so NextSpawnTimer
			// is rescheduled from now before the regular check below runs.
			if (PreSpawns > 0 && Time.time > PrespawnTimer){
				switch(Direction){
                    case DirectionType.Left: SpawnLeftType(); break;
                    case DirectionType.Right: SpawnRightType(); break;
				}
				PreSpawns -= 1;
				PrespawnTimer = Time.time + PrespawnOffset;
			}
		
			if (Time.time > NextSpawnTimer){
				switch(Direction){
					case DirectionType.Left : SpawnLeftType (); break;
					case DirectionType.Right : SpawnRightType (); break;
					case DirectionType.Top : SpawnTopType (); break;
					case DirectionType.Bottom : SpawnBottomType (); break;
				}
			}
		}
	}

	/// <summary>
	/// With the defaults, GetFloat(5 - 1) is added to 1 and the current time, so the next spawn
	/// comes one second plus that random amount later.
	/// </summary>
	private void TimerUpdate(){
		NextSpawnTimer = RandomNumGen.GetFloat (MaxSpawnTimer - MinSpawnTimer) + MinSpawnTimer + Time.time;
	}



	/// <summary>
	/// Left-side ships are the allied prefabs. The Human prefab gets a fixed Euler(0, 270, 90)
	/// rotation while the others copy the spawner's rotation; y is random within ±115.
	/// </summary>
	private void SpawnLeftType(){
		Rigidbody shipSpawn = new Rigidbody ();
		switch (Type) {
			case SpawnType.Human : 			shipSpawn = (Rigidbody)Instantiate (HumanAlly, new Vector3 (transform.position.x, RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), Quaternion.Euler(0, 270, 90)); break;
			case SpawnType.Alien : 			shipSpawn = (Rigidbody)Instantiate (AllyAlien, new Vector3 (transform.position.x, RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
			case SpawnType.Merc : 			shipSpawn = (Rigidbody)Instantiate (MercAlly, new Vector3 (transform.position.x, RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
		}
		TimerUpdate();
		shipSpawn.GetComponent<AIControl>().Type = AIControl.MoveType.LeftSideBounce;
		shipSpawn.GetComponent<ConstantMovement>().Left = false;
		RandomOrientation(shipSpawn);

	}



	private void SpawnRightType(){
		Rigidbody shipSpawn = new Rigidbody ();
		switch (Type) {
			case SpawnType.Human : 			shipSpawn = (Rigidbody)Instantiate (HumanAI, new Vector3 (transform.position.x, RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
			// Picks the alien prefab from eight cases on GetInt(7) + 1: five map to AlienDroneAI,
			// two to AlienDroneAI2 and one to AlienCresentAI1, weighting the draw toward the first
			// drone.
			case SpawnType.Alien : 			switch(RandomNumGen.GetInt(7) + 1){
                case 1: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation);  break;
                case 2: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
                case 3: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
                case 4: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
                case 5: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
                case 6: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
                case 7: shipSpawn = (Rigidbody)Instantiate(AlienDroneAI2, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
                case 8: shipSpawn = (Rigidbody)Instantiate(AlienCresentAI1, new Vector3(transform.position.x, RandomNumGen.GetFloat(SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
            } break;
			case SpawnType.Merc : 			shipSpawn = (Rigidbody)Instantiate (MercAI, new Vector3 (transform.position.x, RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.z), transform.rotation); break;
		}
		TimerUpdate();
        shipSpawn.GetComponent<AIControl>().DirectionLeft(true);
		// RightSideBounce is set first as a fallback. RandomisedMoveType overwrites it when its
		// switch matches and keeps it otherwise.
		shipSpawn.GetComponent<AIControl>().Type = AIControl.MoveType.RightSideBounce;
		RandomisedMoveType(shipSpawn);
	}



	/// <summary>
	/// Only the Alien type has a vertical prefab. The random value becomes x, while y and z come
	/// from the spawner.
	/// </summary>
	private void SpawnTopType(){
		Rigidbody shipSpawn = new Rigidbody ();
		switch (Type) {
			case SpawnType.Alien : 			shipSpawn = (Rigidbody)Instantiate (AIDroneVertical, new Vector3 (RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.y, transform.position.z), transform.rotation); break;
		}
		TimerUpdate();
		RandomisedMoveTypeVert(shipSpawn);
		shipSpawn.GetComponent<AIControl>().DirectionUp(false);
		shipSpawn.GetComponent<ConstantMovementVertical>().Up = false;
		// Set after RandomisedMoveTypeVert, so top spawns always move left even when VertZig drew
		// MovingLeft false. Bottom spawns keep the random choice.
		shipSpawn.GetComponent<AIControl>().MovingLeft = true;
	}



	private void SpawnBottomType(){
		Rigidbody shipSpawn = new Rigidbody ();
		switch (Type) {
			case SpawnType.Alien : 			shipSpawn = (Rigidbody)Instantiate (AIDroneVertical, new Vector3 (RandomNumGen.GetFloat (SpawnYMax - SpawnYMin) + SpawnYMin, transform.position.y, transform.position.z), transform.rotation); break;
		}
		TimerUpdate();
		RandomisedMoveTypeVert(shipSpawn);
		shipSpawn.GetComponent<AIControl>().DirectionUp(true);
		shipSpawn.GetComponent<ConstantMovementVertical>().Up = true;
	}

	/// <summary>
	/// Maps results 1 through 6 to a movement pattern and then calls RandomOrientation. An
	/// unmatched value leaves the pattern the caller set.
	/// </summary>
	private void RandomisedMoveType(Rigidbody craft){
		switch(RandomNumGen.GetInt (5) + 1){
			case 1 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.Straight; break;
			case 2 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.Weave; break;
			case 3 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.Zig; break;
			case 4 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.FullArenaBounce; break;
			case 5 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.LeftSideBounce; break;
			case 6 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.RightSideBounce; break;
		}
		RandomOrientation (craft);
	}

	private void RandomisedMoveTypeVert(Rigidbody craft){
		switch(RandomNumGen.GetInt (2) + 1){
			case 1 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.VertStraight; break;
			case 2 : 	craft.GetComponent<AIControl>().Type = AIControl.MoveType.VertZig; 
				switch(RandomNumGen.GetInt(2) + 1){
					case 1 : craft.GetComponent<AIControl>().MovingLeft = true; break;
					case 2 : craft.GetComponent<AIControl>().MovingLeft = false; break;
				}; break;

		}
	}

	/// <summary>
	/// Faces the craft up when GetFloat(1) exceeds 0.5, and down otherwise.
	/// </summary>
	private void RandomOrientation(Rigidbody craft){
		if (RandomNumGen.GetFloat (1) > 0.5f) {
			craft.GetComponent<AIControl>().DirectionUp(true);
		} else {
			craft.GetComponent<AIControl>().DirectionUp(false);
		}
	}


}
