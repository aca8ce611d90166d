/*
 * Sets off random background explosions around this object while no Target is assigned. Update
 * fires Explosion whenever its timer has passed. Each Explosion reschedules itself, spawns
 * whichever effect prefabs are set at a random point in the active box, and plays the death
 * explosion sound there.
 */
using UnityEngine;

public class ConstantExplosions : MonoBehaviour {

	public GameObject Target;
	public ParticleSystem ExploPS1;
	public ParticleSystem ExploPS2;
	public ParticleSystem ExploPS3;
	public Light ExploLight;
	
	public int StagesPerExplosion = 3;
	public float StartDelay = 10f;
	public float ExplosionDelayMin = 0.2f;
	public float ExplosionDelayMax = 3f;
	public Vector3 ActiveAreaMax;
	public Vector3 ActiveAreaMin;

	private float ExplosionTimer;

	void Start () {
		ExplosionTimer = Time.time + StartDelay;
	}

	void Update () {
		// Explosions run only while Target is null, and then once the timer, which starts at
		// StartDelay, has passed.
		if (Target == null && ExplosionTimer < Time.time){
				Explosion ();
			
		}
	}

	void Explosion (){
		// The random span is halved before the minimum is added. With the defaults, a
		// GetFloat(2.8) result of 2 gives 1 + 0.2 = 1.2 seconds.
		float delay = RandomNumGen.GetFloat(ExplosionDelayMax - ExplosionDelayMin);
		delay /= 2;
		delay += ExplosionDelayMin;
		ExplosionTimer = Time.time + delay;

		// Location is an offset inside the active box. Effects and the sound add it to this
		// object's position.
		Vector3 location = new Vector3 ();
		location.x = RandomNumGen.GetFloat (ActiveAreaMax.x - ActiveAreaMin.x) + ActiveAreaMin.x;
		location.y = RandomNumGen.GetFloat (ActiveAreaMax.y - ActiveAreaMin.y) + ActiveAreaMin.y;
		location.z = RandomNumGen.GetFloat (ActiveAreaMax.z - ActiveAreaMin.z) + ActiveAreaMin.z;

		// Each effect is optional: a null prefab is skipped, but the sound always plays.
		if (ExploPS1 != null){
			ParticleSystem Explosion = (ParticleSystem)Instantiate(ExploPS1, transform.position, new Quaternion());
			Explosion.transform.position += location;
		}
		
		if (ExploPS2 != null){
			ParticleSystem Explosion = (ParticleSystem)Instantiate(ExploPS2, transform.position, new Quaternion());
			Explosion.transform.position += location;
		}
		if (ExploPS3 != null){
			ParticleSystem Explosion = (ParticleSystem)Instantiate(ExploPS3, transform.position, new Quaternion());
			Explosion.transform.position += location;
		}
		if (ExploLight != null){
			Light Explosion = (Light)Instantiate(ExploLight, transform.position, new Quaternion());
			Explosion.transform.position += location;
		}
		
		CombatSounds.DeathExplosion (transform.position + location);
	}

}
