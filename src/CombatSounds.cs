/*
 * Plays combat sound effects from static methods that any script can call. An instance's Start
 * copies the clips and the sound prefab set in the inspector into static fields. Each play method
 * then instantiates that prefab, sets the clip on its AudioSource, sets the volume to
 * Globals.EffectsVol divided by a per-sound factor, and calls Play. OnHit routes a projectile to
 * one of the private hit methods by its Projectile type, and some hit methods pick between two
 * clips at random. A static call made before any CombatSounds instance has run Start finds these
 * static fields still unset.
 */
using UnityEngine;

public class CombatSounds : MonoBehaviour {

	public AudioClip EMP;
	public AudioClip ShieldBoost;
	public AudioClip DroneSpawn;
	public AudioClip IFActivation;
	public AudioClip BulletHit;
	public AudioClip AutoHit;
	public AudioClip EnergyHit;
	public AudioClip ExplosiveHit;
	public AudioClip PlasmaHit;
	public AudioClip Explosion;
	public AudioClip ExplosionLarge;
	public AudioClip Message;
	public AudioClip Click;
	public AudioClip Crackle2;
	public AudioClip Sizzle2;
	public AudioClip Explosion2;
	public AudioClip IFHit;

	/// <summary>
	/// Prefab copied for every sound. Each play method calls GetComponent&lt;AudioSource&gt;() on
	/// the copy, so the prefab must carry an AudioSource, and IFOn also needs a CleanUp component
	/// on it.
	/// </summary>
	public GameObject SoundObject;

	/// <summary>
	/// Static mirrors of the inspector fields. Start fills them so the static methods can reach the
	/// clips without an instance; if several CombatSounds objects run Start, the last one's
	/// assignments win.
	/// </summary>
	private static AudioClip emp;
	private static AudioClip shieldBoost;
	private static AudioClip droneSpawn;
	private static AudioClip ifActivation;
	private static AudioClip bulletHit;
	private static AudioClip autoHit;
	private static AudioClip energyHit;
	private static AudioClip explosiveHit;
	private static AudioClip plasmaHit;
	private static AudioClip explosion;
	private static AudioClip explosionLarge;
	private static AudioClip message;
	private static AudioClip click;
	private static AudioClip crackle2;
	private static AudioClip sizzle2;
	private static AudioClip explosion2;
	private static AudioClip ifHit;

	private static GameObject soundObject;

	void Start () {
		emp = EMP;
		shieldBoost = ShieldBoost;
		droneSpawn = DroneSpawn;
		ifActivation = IFActivation;
		bulletHit = BulletHit;
		autoHit = AutoHit;
		energyHit = EnergyHit;
		explosiveHit = ExplosiveHit;
		plasmaHit = PlasmaHit;
		explosion = Explosion;
		explosionLarge = ExplosionLarge;
		message = Message;
		soundObject = SoundObject;
		click = Click;
		crackle2 = Crackle2;
		sizzle2 = Sizzle2;
		explosion2 = Explosion2;
		ifHit = IFHit;
	}

	/// <summary>
	/// Spawns at the world origin, since new Vector3() is all zeros, rather than at a caller's
	/// object. With EffectsVol at 1 the volume comes out at 0.5.
	/// </summary>
	public static void ClickEffect(){
		GameObject newObj = (GameObject)Instantiate(soundObject, new Vector3(), new Quaternion());
		newObj.GetComponent<AudioSource>().clip = click;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	public static void EMPOn(GameObject gameObject){
		GameObject newObj = (GameObject)Instantiate(soundObject, gameObject.transform.position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = emp;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	public static void ShieldBoostOn(GameObject gameObject){
		GameObject newObj = (GameObject)Instantiate(soundObject, gameObject.transform.position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = shieldBoost;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	public static void DroneSpawned(GameObject gameObject){
		GameObject newObj = (GameObject)Instantiate(soundObject, gameObject.transform.position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = droneSpawn;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	/// <summary>
	/// Plays at a quarter of EffectsVol and is the only effect set to loop. It sets Duration to 3
	/// on the copy's CleanUp component, so a prefab without CleanUp makes GetComponent return null
	/// and this assignment throw.
	/// </summary>
	public static void IFOn(GameObject gameObject){
		GameObject newObj = (GameObject)Instantiate(soundObject, gameObject.transform.position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = ifActivation;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 4;
		newObj.GetComponent<AudioSource>().Play ();
		newObj.GetComponent<AudioSource>().loop = true;
		newObj.GetComponent<CleanUp>().Duration = 3;
	}

    /// <summary>
    /// Only the projectile's Projectile.Type and its position are used. The switch groups the types
    /// into bullet, autocannon, explosive, energy and plasma families, and a type with no case is
    /// printed to the log with no sound played. The three Gatling plasma types pass true so
    /// PlasmaOnHit uses its quieter volume.
    /// </summary>
    public static void OnHit(GameObject gameObject)
    {
        switch (gameObject.GetComponent<Projectile>().Type)
        {
            case Projectile.ProjType.BasicBullet: BulletOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AIBasicGunWeak: BulletOnHit(gameObject.transform.position); break;

            case Projectile.ProjType.AIBasicGunMedium: AutocannonOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AutoCannon: AutocannonOnHit(gameObject.transform.position); break;

            case Projectile.ProjType.Rocket: ExplosiveOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AIRocket: ExplosiveOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.Missle: ExplosiveOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.TimedBomb: ExplosiveOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AITimedBomb: ExplosiveOnHit(gameObject.transform.position); break;

            case Projectile.ProjType.EnergyBallBlue: EnergyOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AIEneryBall: EnergyOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.DroneEnergyBall: EnergyOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AIEneryBallTriple: EnergyOnHit(gameObject.transform.position); break;
            case Projectile.ProjType.AIEnergyBallLarge: EnergyOnHit(gameObject.transform.position); break;

            case Projectile.ProjType.PlasmaGun: PlasmaOnHit(gameObject.transform.position, false); break;
            case Projectile.ProjType.AIPlasma: PlasmaOnHit(gameObject.transform.position, false); break;
            case Projectile.ProjType.GattlingPlasma: PlasmaOnHit(gameObject.transform.position, true); break;
            case Projectile.ProjType.AIGattlingPlasma: PlasmaOnHit(gameObject.transform.position, true); break;
            case Projectile.ProjType.AllyAIGattlingPlasma: PlasmaOnHit(gameObject.transform.position, true); break;
            case Projectile.ProjType.AllyMercPlasma: PlasmaOnHit(gameObject.transform.position, false); break;

            default: print("Missed: " + gameObject.GetComponent<Projectile>().Type); break;
        }
	}
	
	private static void BulletOnHit(Vector3 Position){
        GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
        newObj.GetComponent<AudioSource>().clip = bulletHit;
        newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
        newObj.GetComponent<AudioSource>().Play ();
	}

	/// <summary>
	/// Picks the clip from RandomNumGen.GetInt(2): a result of 1 plays autoHit and 2 plays
	/// explosion2, while any other value leaves whatever clip the prefab's AudioSource already
	/// holds.
	/// </summary>
	private static void AutocannonOnHit(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		switch(RandomNumGen.GetInt(2)){
			case 1 : newObj.GetComponent<AudioSource>().clip = autoHit; break;
			case 2 : newObj.GetComponent<AudioSource>().clip = explosion2; break;
		}		
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}
	
	/// <summary>
	/// Same two-way random pick as AutocannonOnHit, here between energyHit and crackle2.
	/// </summary>
	private static void EnergyOnHit(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		switch(RandomNumGen.GetInt(2)){
			case 1 : newObj.GetComponent<AudioSource>().clip = energyHit; break;
			case 2 : newObj.GetComponent<AudioSource>().clip = crackle2; break;
		}		
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}
	
	/// <summary>
	/// The switch has a single case, so a GetInt(1) result of 1 sets explosiveHit and any other
	/// result keeps the prefab's own clip.
	/// </summary>
	private static void ExplosiveOnHit(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		switch(RandomNumGen.GetInt(1)){
            case 1 : newObj.GetComponent<AudioSource>().clip = explosiveHit; break;
		}		
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	/// <summary>
	/// Public, unlike the other hit methods, so callers pass a position directly. Dividing by 1.5
	/// makes it the loudest effect here; for example, EffectsVol 0.9 gives 0.6.
	/// </summary>
	public static void IFOnHit(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		switch(RandomNumGen.GetInt(1)){
            case 1 : newObj.GetComponent<AudioSource>().clip = ifHit; break;
		}		
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / (1.5f);
		newObj.GetComponent<AudioSource>().Play ();
	}

	/// <summary>
	/// Uses the same two-way random pick, here between plasmaHit and sizzle2. The Gattling flag
	/// changes only the volume, to an eighth of EffectsVol instead of a half: with EffectsVol 0.8,
	/// a Gatling hit plays at 0.1 and a single shot at 0.4.
	/// </summary>
	private static void PlasmaOnHit(Vector3 Position, bool Gattling){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		switch(RandomNumGen.GetInt(2)){
			case 1 : newObj.GetComponent<AudioSource>().clip = plasmaHit; break;
			case 2 : newObj.GetComponent<AudioSource>().clip = sizzle2; break;
		}	

		if (Gattling){
			newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 8;
		}
		else{
			newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		}

		newObj.GetComponent<AudioSource>().Play ();
	}

	/// <summary>
	/// DeathExplosion and DeathExplosionLarge differ only in the clip. ConstantExplosions calls
	/// DeathExplosion for each of its blasts.
	/// </summary>
	public static void DeathExplosion(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = explosion;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	public static void DeathExplosionLarge(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = explosionLarge;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}

	/// <summary>
	/// Plays the message clip at the given position at half of EffectsVol.
	/// </summary>
	public static void MessageEffect(Vector3 Position){
		GameObject newObj = (GameObject)Instantiate(soundObject, Position, new Quaternion());
		newObj.GetComponent<AudioSource>().clip = message;
		newObj.GetComponent<AudioSource>().volume = (Globals.EffectsVol) / 2;
		newObj.GetComponent<AudioSource>().Play ();
	}


}
