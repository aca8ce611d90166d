/*
 * Spawns a ring of targeting drones around this object once at start and can later zero their
 * health on demand. Start calls SpawnDrone, which first creates an orbiter child from OrbiterGO
 * and then, for the orbit type only, places Number drones under it and records them in Drones for
 * KillSwitch to walk. The other three drone types create the orbiter and nothing else.
 */
using UnityEngine;

public class DroneSpawner : MonoBehaviour {

    public enum DroneType{TargetingDroneOrbit,AttackDroneTop,AttackDroneBottom,AttackDroneVerticals};
	
	public GameObject OrbiterGO;
	private GameObject Orbiter;
	/// <summary>
	/// Stays null unless the orbit type has spawned; KillSwitch checks for that.
	/// </summary>
	private Rigidbody[] Drones;

    public Rigidbody AttackSwarmDrone;
    public Rigidbody AttackTargetingDrone;

    public DroneType Type = DroneType.TargetingDroneOrbit;
    public int Number = 3;

	// Use this for initialization
	void Start () {
        SpawnDrone();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    private void SpawnDrone()
    {
        if (Orbiter == null)
            CreateOrbiter();

        switch (Type)
        {
            case DroneType.TargetingDroneOrbit:
                Orbiter.transform.parent = transform;
                Orbiter.GetComponent<OrbiterControl>().OrbitSpeed = 25;
                Orbiter.GetComponent<OrbiterControl>().Number = Number;

                //Instantiate targeting drones and orbit them around!
                Drones = new Rigidbody[Mathf.Max(Number, 0)];
                // A zero or negative Number gives an empty array and no loop pass, so the
                // 360f/Number below is never reached with zero.
                for (int i = 0; i < Number; i++)
                {
                    var spawn = (Rigidbody)Instantiate(AttackTargetingDrone, transform.position, transform.rotation);
                    // Float division spaces any count evenly: seven drones sit 51.4 degrees apart.
                    spawn.transform.Rotate(0, ((360f/Number)*i), 0);                    
                    // Moving forward after the turn puts each drone 50 units out along its own
                    // heading, matching the OrbitRange set below; parenting to Orbiter then makes
                    // it follow the orbiter's transform.
                    spawn.transform.Translate(Vector3.forward * 50);
                    spawn.transform.parent = Orbiter.transform;

                    spawn.GetComponent<OrbitController>().DroneNum = i;
                    spawn.GetComponent<OrbitController>().DroneTotal = Number;
                    spawn.GetComponent<OrbitController>().OrbitRange = 50;
                    Drones[i] = spawn;
                }
                break;
            case DroneType.AttackDroneBottom:
                break;
            case DroneType.AttackDroneTop:
                break;
            case DroneType.AttackDroneVerticals:
                break;
        }
    }
   
	private void CreateOrbiter(){
		if(Orbiter == null){
			Orbiter = (GameObject)Instantiate(OrbiterGO, gameObject.transform.position, new Quaternion(0, 0, 0, 0));
			
			Orbiter.transform.parent = transform;
			Orbiter.GetComponent<OrbiterControl>().OrbitSpeed = 25;
		}
	}

    public void KillSwitch()
    {
        if (Drones != null)
        {
            for (int i = 0; i < Drones.Length; i++)
            {
                // Drones already destroyed compare equal to null in Unity and are skipped.
                if (Drones[i] != null)
                    Drones[i].GetComponent<ShipHP>().Health = 0;
            }
        }
    }
}
