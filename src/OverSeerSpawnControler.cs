using UnityEngine;

/// <summary>
/// Runs overseer reinforcement waves. Activate() arms a delay, the first expiry only enables
/// spawning, and every later expiry spawns one ship and re-arms the timer.
/// </summary>
public class OverSeerSpawnControler : MonoBehaviour {
	
	public float ActivationDelay = 3;
	public float SpawnDelay = 15;
	
	public Rigidbody Ship1;//level 1 fighters
	public Rigidbody Ship2;//level 1-2 fighters
	public Rigidbody Ship3;//miniboss-kyber
	private float Timer =0;//used for spawn delay
	private bool Active=false;
	
	void Update () {
	
		// A Timer of 0 means disarmed. After the activation delay expires, Active becomes true but
		// Timer is left in the past, so the next frame spawns immediately and re-arms.
		if (Timer != 0 && Time.time > Timer) {
			if (Active)
				SpawnShip ();
			else
				Active = true;
		}
		
	}
	
	public void Activate(){//used when overseer encounter begins
		Timer = Time.time + ActivationDelay;
	}
	public void DeActivate(){//used when overseer encounter ends
		// This final wave spawns even if Activate() was never called.
		SpawnShipType1();//send off last wave
		// Both fields must be cleared: zeroing Timer stops Update, and clearing Active makes a
		// later Activate wait the full delay again.
		Timer = 0;
		Active = false;//stop ships spawning
	}
	private void SpawnShip(){
		// Re-arm before spawning, so the next wave comes SpawnDelay seconds after this one, e.g.
		// 15 s with the default.
		Timer = Time.time + SpawnDelay;
		switch (RandomNumGen.GetInt(3)){//randomly select ship spawn
			case 1: SpawnShipType1(); break;//reptillian-lvl1 fighter
			case 2: SpawnShipType2(); break;//reptillian-lvl1 gunship
			case 3: SpawnShipType3(); break;//mini boss
			default: break;
		}
	}
	private void SpawnShipType1(){//Spears
		Rigidbody SpawnShip=(Rigidbody)Instantiate(Ship1,transform.position,transform.rotation);
		// Each ship spawns 100 units to the left of the controller, at the same height and depth.
		SpawnShip.transform.position=new Vector3(transform.position.x-100,transform.position.y,transform.position.z);
	}
	private void SpawnShipType2(){//Talon
		Rigidbody SpawnShip=(Rigidbody)Instantiate(Ship2,transform.position,transform.rotation);
		SpawnShip.transform.position=new Vector3(transform.position.x-100,transform.position.y,transform.position.z);
	}
	private void SpawnShipType3(){//Kyber
		Rigidbody SpawnShip=(Rigidbody)Instantiate(Ship3,transform.position,transform.rotation);
		SpawnShip.transform.position=new Vector3(transform.position.x-100,transform.position.y,transform.position.z);
	}
	
}
