/*
 * Gives the player ship one ability, chosen by SetAbility, and fires it when Activate is called
 * and the cooldown has passed. Activate sends the call to one Activate method for each
 * AbilityType. Each of those methods sets Timer to Time.time + Refire, which starts the cooldown.
 * Orbiting drones are parented to a shared Orbiter object and recorded in Drones, so KillSwitch
 * can clear them before a new set spawns. GetAbilityReadyString reads the same Timer to show the
 * cooldown.
 */
using UnityEngine;

///Attached to the player
public class PlayerAbilityHandler : MonoBehaviour {
	
	//CLASS VARIABLES
	public enum AbilityType{None,EMP,ShieldBoost,DefenceDrones,AssualtDrones,ShieldDrones,IncinerationField}
	public GameObject OrbiterGO;
	private GameObject Orbiter;
	public Rigidbody EMP;
	public Rigidbody DefenceDrone;
	public Rigidbody AssualtDrones;
	public Rigidbody ShieldDrones;
	public Rigidbody IncinerationField;
	/// <summary>
	/// Holds four slots, matching the 0 to 3 loop in KillSwitch. The orbit abilities fill only from
	/// index 1 upward.
	/// </summary>
	private Rigidbody[] Drones;
	public AbilityType Type = AbilityType.None;
	
	//Effctors
	public ParticleSystem EMP1;
	public ParticleSystem EMP2;
	public Light EMPLight;
	public Light ShieldBoostLight;
	public Light IFLight;
	
	//used with public variables to set rate of use and effect strength
	public float Refire;
	public float EMPDuration=5;
	public float EMPLifeSpan=3;
	public float Timer;
	private float DroneOrbitRange=50;
	
		/// <summary>
		/// With Type None no case matches, so nothing spawns and Timer is left unchanged.
		/// </summary>
		public void Activate(){//called by player control
			if (Time.time > Timer) {//ready to use
			switch (Type){
				case AbilityType.EMP: ActivateEMP(); break;
				case AbilityType.ShieldBoost: ActivateShieldBoost(); break;
				case AbilityType.DefenceDrones: ActivateDefenceDrones(); break;
				case AbilityType.AssualtDrones: ActivateAssualtDrones(); break;
				case AbilityType.ShieldDrones: ActivateShieldDrones(); break;
				case AbilityType.IncinerationField: ActivateIncinerationField(); break;
				}
			
			}
		}
	public void SetAbility(AbilityType type, float refire){//called at game start
		Refire=refire;
		Type=type;
	}
	
	//Abilities
	private void ActivateEMP(){
		// Marking the field as not AI-owned tells EMPEffector it came from the player. Duration
		// and LifeSpan are copied from this handler's fields.
		Rigidbody Field=(Rigidbody)Instantiate(EMP,transform.position,new Quaternion());
		Field.GetComponent<EMPEffector>().AIOwner=false;
		Field.GetComponent<EMPEffector>().Duration=EMPDuration;
		Field.GetComponent<EMPEffector>().LifeSpan=EMPLifeSpan;
		
		Instantiate(EMP1,transform.position,new Quaternion());
		Instantiate(EMP2,transform.position,new Quaternion());
		Light L=(Light)Instantiate(EMPLight,transform.position,transform.rotation);
		// The light is moved 30 units along z from the ship.
		L.transform.position=new Vector3(transform.position.x,transform.position.y,transform.position.z+30);
		
		Timer = Time.time + Refire;
	}
	private void ActivateShieldBoost(){
		
		GetComponent<ShipHP>().ShieldBoost();
		Instantiate(ShieldBoostLight,transform.position,transform.rotation);
		
		Timer = Time.time + Refire;
		CombatSounds.ShieldBoostOn(this.gameObject);
	}
	private void CreateOrbiter(){
		if (Orbiter == null){
			// Parenting the orbiter to the player keeps the drones centred on the ship as it
			// moves.
			Orbiter=(GameObject)Instantiate(OrbiterGO,transform.position,new Quaternion());
			Orbiter.transform.parent=transform;
			Orbiter.GetComponent<OrbiterControl>().OrbitSpeed=25;
		}
	}
	private void ActivateDefenceDrones(){
		if (Orbiter == null)
			CreateOrbiter();
		KillSwitch();//kill all drones
		// Drones is replaced only after KillSwitch has used the old array.
		Drones=new Rigidbody[4];//reset array contents
		
		for (int i=3, x=1; x<i+1; x++){//spawn drones posistioning them round the orbiter's access
			Rigidbody Drone=(Rigidbody)Instantiate(DefenceDrone,transform.position,transform.rotation);
			// Uses integer maths: 360/3 = 120, so x = 1, 2 and 3 give 240, 360 and 480 degrees,
			// which are three points spaced 120 degrees apart.
			Drone.transform.Rotate(0,(360/i*(x+1)),0);
			Drone.transform.Translate(Vector3.forward*50);
			Drone.transform.parent=Orbiter.transform;
			Drone.GetComponent<OrbitController>().DroneNum=x;
			Drone.GetComponent<OrbitController>().DroneTotal=i;
			Drone.GetComponent<OrbitController>().OrbitRange=DroneOrbitRange;
			Drones[x]=Drone;//for killswitch use
		}
		CombatSounds.DroneSpawned(this.gameObject);
		Timer = Time.time + Refire;
	}
	private void ActivateAssualtDrones(){
		KillSwitch();//kill all drones
		
		// Here i/2+1 is 3. So x = 1 and 2 translate left by -70 and -40, and x = 3 and 4 by 40 and
		// 70, which sets two drones on each side of the ship.
		for (int i=4, x=1; x<i+1; x++){//spawn drones in displayed orivot
			Rigidbody Drone=(Rigidbody)Instantiate(AssualtDrones,transform.position,transform.rotation);
			if (x<(i/2)+1)
				Drone.transform.Translate(Vector3.left*((30*x)-100));
			else
				Drone.transform.Translate(Vector3.left*((30*x)-50));
		}
		CombatSounds.DroneSpawned(this.gameObject);
		Timer = Time.time + Refire;
	}
	private void ActivateShieldDrones(){
		if (Orbiter == null)
			CreateOrbiter();
		KillSwitch();//kill all drones
		Drones=new Rigidbody[4];
		
		for (int i=2, x=1; x<i+1; x++){//spawn drones posistioning them round the orbiter's access
			Rigidbody Drone=(Rigidbody)Instantiate(ShieldDrones,transform.position,transform.rotation);
			// Here 360/2 = 180, so x = 1 and 2 give 360 and 540 degrees, which puts the two drones
			// opposite each other.
			Drone.transform.Rotate(0,(360/i*(x+1)),0);
			Drone.transform.Translate(Vector3.forward*50);
			Drone.transform.parent=Orbiter.transform;
			Drone.GetComponent<OrbitController>().DroneNum=x;
			Drone.GetComponent<OrbitController>().DroneTotal=i;
			Drone.GetComponent<OrbitController>().OrbitRange=DroneOrbitRange;
			Drones[x]=Drone;//for killswitch use
		}
		CombatSounds.DroneSpawned(this.gameObject);
		Timer = Time.time + Refire;
	}
	private void ActivateIncinerationField(){
		Rigidbody Field=(Rigidbody)Instantiate(IncinerationField,transform.position,transform.rotation);
		float Size=GetComponent<ShipHP>().ShieldSize;
		Field.transform.localScale=new Vector3(Size,Size,Size);//share shield size
		Field.transform.parent=transform;
		// The field's damage is the current shield value cut to an int, and then the shield is
		// halved. For example, a shield of 40 gives damage 40 and leaves the shield at 20.
		Field.GetComponent<IncinerationField>().Damage=(int)GetComponentInChildren<ShieldController>().Shield;
		GetComponentInChildren<ShieldController>().Shield/=2;
		Light If=(Light)Instantiate(IFLight,transform.position,transform.rotation);
		If.transform.parent=transform;
		
		Timer = Time.time + Refire;
		CombatSounds.IFOn(this.gameObject);
	}
	
	
	public string GetAbilityReadyString(){
		//set ready time of ability a readable number
		float a=Timer-Time.time;
		// Cuts the value to two decimals: 2.3456 becomes 234, then 2.34.
		a=(int)(a*100);
		a=a/100;
		// While the cooldown runs, the remaining seconds follow the ability name; after that, the
		// ready text is shown.
		if (Timer>Time.time){
			return (AbilityText()+a);
		}
		return(AbilityText()+Strings.GetGUIAbilityReady());
		
	}
	private string AbilityText(){
		// Stays empty for AbilityType.None.
		string r=string.Empty;
		switch (Type){
				case AbilityType.EMP: r=Strings.GetGUIAbility3(); break;
				case AbilityType.ShieldBoost: r=Strings.GetGUIAbility4(); break;
				case AbilityType.DefenceDrones: r=Strings.GetGUIAbility5(); break;
				case AbilityType.AssualtDrones: r=Strings.GetGUIAbility6(); break;
				case AbilityType.ShieldDrones: r=Strings.GetGUIAbility7(); break;
				case AbilityType.IncinerationField: r=Strings.GetGUIAbility8(); break;
		}
		return r;
	}
	private void KillSwitch(){
		if (Drones !=null)
			for (int i=0; i<4; i++){
				// Sets the Health of each recorded drone to zero and skips empty slots.
				if (Drones[i] !=null)
				Drones[i].GetComponent<ShipHP>().Health=0;
			}
	}
	
}
