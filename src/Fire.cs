/*
 * Turns a FirePoint's fire flag into spawned projectile Rigidbodies. Each frame Update aims
 * turrets at the player, reads the FirePoint on the same object and, if it is firing, calls
 * FireProjectile, then refreshes Direction from the parent's movement components. FireProjectile
 * enforces the refire gate through NextShot, picks a prefab, lifespan, spread and spawn rotation
 * for the projectile type and hands them to FireShot. FireShot spawns Shots copies through either
 * FireStraight, which sets a velocity in the XY plane from an angle, or FireTargeted, which pushes
 * the shot along a facing aimed at Target.
 */
using UnityEngine;

public class Fire : MonoBehaviour{
	
	public Rigidbody BasicBullet;
    public Rigidbody Rocket;
    public Rigidbody Missle;
    public Rigidbody EnergyBallBlue;
    public Rigidbody AIBulletWeak;
    public Rigidbody AIBulletMedium;
    public Rigidbody AIBulletLarge;
    public Rigidbody AIRocket;
    public Rigidbody AIEnergyBall;
    public Rigidbody AIEnergyBallLarge;
    public Rigidbody Plasma;
    public Rigidbody TimedBomb;
    public Rigidbody AIPlasma;
    public Rigidbody AITimedBomb;
    public Rigidbody AIGattlingPlasma;
    public Rigidbody GattlingPlasma;
    public Rigidbody AllyAIGattlingPlasma;
    public Rigidbody AutoCannon;
    public Rigidbody AllyMerc;

	/// <summary>
	/// The spawn loops run while i &lt; Shots, so a fractional count rounds up: 1 gives one
	/// projectile, 2.5 gives three.
	/// </summary>
	public float Shots = 1;

	private float BasicBulletRefire = 0.2f;
	private float RocketRefire = 0.75f;
	private float MissleRefire = 1;
	/// <summary>
	/// Only the three AI basic guns use this fixed gap and only AIRocket uses AIRocketRefire; every
	/// other type waits Refire.
	/// </summary>
	private float AIGunRefire = 0.6f;
	private float AIRocketRefire = 1;

    private Vector3 Target;
    private FirePoint FireControl;
    /// <summary>
    /// Cast to int for each shot, so 7.9 deals 7.
    /// </summary>
    public float Damage;
    public float Refire;
    public float MuzzleVel;
    /// <summary>
    /// Several types overwrite this field with 25 or 50 before firing, and that value stays for any
    /// later type that reads it.
    /// </summary>
    public float SpreadSize;
	/// <summary>
	/// Starts at zero, so the first call fires once Time.time is above zero; each shot then pushes
	/// it forward by that type's gap.
	/// </summary>
	private float  NextShot;
	
	public bool AI = true;
    public bool IsTurret = false;
    public bool FacingLeft;
    /// <summary>
    /// Degrees subtracted from the spawn's z angle in FireStraight; 90 is both the starting value
    /// and the AlwaysFireRight value.
    /// </summary>
    private float Direction = 90;
    private float BirthStamp;
    private float BugCheckLimit = 5; //sec

	// Use this for initialization
	void Start () {
        BirthStamp = Time.time;
	}
	
	// Update is called once per frame
	void Update () {

        // Turrets re-aim at the player each frame and keep the last position if the player is
        // gone; other guns aim Targeted shots at the world origin.
        if (IsTurret)
        {
            if (Camera.main.GetComponent<PlayerShipConstructor>().Player != null)
            {
                Target = Camera.main.GetComponent<PlayerShipConstructor>().Player.transform.position;
                transform.LookAt(Target);
            }
        }
        else
        {
            Target = new Vector3(0,0,0);
        }

	    FireControl = gameObject.GetComponent<FirePoint>();  
	    // Firing happens before Direction is refreshed below, so a shot uses the Direction from
	    // the previous frame (90 on the first frame).
	    if(FireControl.Fire){
		    FireProjectile(FireControl.ProjType, FireControl.FireType);
	    }

        // Player-controlled parents keep their current Direction; otherwise a left-moving parent
        // fires at -90 and a right-moving one at 90, while a vertical mover fires at 0 going up
        // and 180 going down.
        if (transform.parent.GetComponent<PlayerControl>() == null)
        {
            if (transform.parent.GetComponent<ConstantMovement>() != null)
            {
                if (transform.parent.GetComponent<ConstantMovement>().Left == true)
                {
                    Direction = -90;
                }
                else
                {
                    Direction = 90;
                }
            }
            else if (transform.parent.GetComponent<ConstantMovementVertical>() != null)
            {
                if (transform.parent.GetComponent<ConstantMovementVertical>().Up == true)
                {
                    Direction = 0;
                }
                else
                {
                    Direction = 180;
                }
            }
        }

        // GetComponentInParent also checks this object, and its result overrides every case above.
        if (GetComponentInParent<FirePointControl>().AlwaysFireRight == true)
        {
            Direction = 90;
        }
    }
	
	public void FireProjectile(Projectile.ProjType Type, Projectile.FireType FType){
		if(Time.time > NextShot){
            // Only shots in the first BugCheckLimit seconds after spawn run the check.
            if (Time.time < BirthStamp + BugCheckLimit)
            {
                // The check can change the FirePoint's ProjType, but Type was already passed in,
                // so a corrected type takes effect from the next shot.
                GetComponent<FirePoint>().WeaponTypeCheck();
            }

			// The fourth FireShot argument is the projectile's LifeSpan; BasicBullet, PlasmaGun,
			// TimedBomb, AutoCannon and GattlingPlasma use fixed spreads of 10, 10, 5, 7.5 and 30
			// instead of SpreadSize.
			switch(Type){
				case Projectile.ProjType.BasicBullet:
                    FireShot(FType, BasicBullet, (int)Damage, 2, MuzzleVel, 10, new Vector3(0, 0, 0), new Vector3(0, 90, 90));
					NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.Rocket:
                    FireShot(FType, Rocket, (int)Damage, 5, MuzzleVel, SpreadSize, new Vector3(0, 0, 0), new Vector3(0, 90, 90));
					NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.Missle:
                    FireShot(FType, Missle, (int)Damage, 5, MuzzleVel, SpreadSize, new Vector3(0, 0, 0), new Vector3(0, 90, 90));
					NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.EnergyBallBlue:
                    SpreadSize = 25;
                    FireShot(FType, EnergyBallBlue, (int)Damage, 2, MuzzleVel, SpreadSize, new Vector3(0, 0, 0), new Vector3(0, 90, 90));
                    NextShot = Time.time + Refire;
					break;
				case Projectile.ProjType.AIBasicGunWeak:
                    SpreadSize = 25;
                    FireShot(FType, AIBulletWeak, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 90, 90));
					NextShot = Time.time + AIGunRefire;
					break;
				case Projectile.ProjType.AIBasicGunMedium:
                    FireShot(FType, AIBulletMedium, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 90, 90));
					NextShot = Time.time + AIGunRefire;
					break;
				case Projectile.ProjType.AIBasicGunLarge:
                    FireShot(FType, AIBulletLarge, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 90, 90));
					NextShot = Time.time + AIGunRefire;
					break;
                case Projectile.ProjType.AIRocket:
                    FireShot(FType, AIRocket, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 90, 90));
					NextShot = Time.time + AIRocketRefire;
					break;
                case Projectile.ProjType.AIEneryBall:
                    SpreadSize = 25;
                    FireShot(FType, AIEnergyBall, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 90, 90));
                    NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.AIEnergyBallLarge:
                    SpreadSize = 25;
                    FireShot(FType, AIEnergyBallLarge, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 90, 90));
                    NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.DroneEnergyBall:
                    SpreadSize = 25;
                    // The drone variant spawns with this object's current rotation, so a straight
                    // shot's angle follows how the drone is turned.
                    FireShot(FType, AIEnergyBall, (int)Damage, 5, MuzzleVel, SpreadSize, Target, transform.rotation.eulerAngles);
                    NextShot = Time.time + Refire;
                    break;
                case Projectile.ProjType.AIEneryBallTriple:
                    SpreadSize = 25;
                    // Three calls with a spread of 37.5 (25 × 1.5), each repeated Shots times, so
                    // Shots of 1 spawns three separately scattered balls.
                    FireShot(FType, AIEnergyBall, (int)Damage, 5, MuzzleVel, SpreadSize*1.5f, Target, new Vector3(0, 90, 90));
                    FireShot(FType, AIEnergyBall, (int)Damage, 5, MuzzleVel, SpreadSize*1.5f, Target, new Vector3(0, 90, 90));
                    FireShot(FType, AIEnergyBall, (int)Damage, 5, MuzzleVel, SpreadSize*1.5f, Target, new Vector3(0, 90, 90));
					NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.PlasmaGun:
                    FireShot(FType, Plasma, (int)Damage, 2, MuzzleVel, 10, new Vector3(0, 0, 0), new Vector3(0, 90, 90));
                    NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.TimedBomb:
                    FireShot(FType, TimedBomb, (int)Damage, 2, MuzzleVel, 5, new Vector3(0, 0, 0), new Vector3(0, 90, 90));
                    NextShot = Time.time + Refire;
					break;
				case Projectile.ProjType.AIPlasma:
                    SpreadSize = 25;
                    // The AI plasma types spawn at (0, 270, 90); in FireStraight only the z angle
                    // read back from the spawn steers the shot, and FireTargeted replaces the
                    // rotation with LookAt.
                    FireShot(FType, AIPlasma, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 270, 90));
					NextShot = Time.time + Refire;
					break;
				case Projectile.ProjType.AIGattlingPlasma:
                    SpreadSize = 50;
                    FireShot(FType, AIGattlingPlasma, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 270, 90));
					NextShot = Time.time + Refire;
					break;
				case Projectile.ProjType.GattlingPlasma:
                    FireShot(FType, GattlingPlasma, (int)Damage, 5, MuzzleVel, 30, Target, new Vector3(0, 90, 90));
					NextShot = Time.time + Refire;
					break;
				case Projectile.ProjType.AllyAIGattlingPlasma:
                    SpreadSize = 50;
                    FireShot(FType, AllyAIGattlingPlasma, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 270, 90));
					NextShot = Time.time + Refire;
					break;
                case Projectile.ProjType.AutoCannon:
                    FireShot(FType, AutoCannon, (int)Damage, 5, MuzzleVel, 7.5f, Target, new Vector3(0, 90, 90));
                    NextShot = Time.time + Refire;
					break;
				case Projectile.ProjType.AllyMercPlasma:
                    SpreadSize = 25;
                    FireShot(FType, AllyMerc, (int)Damage, 5, MuzzleVel, SpreadSize, Target, new Vector3(0, 270, 90));
					NextShot = Time.time + Refire;
					break;
			}
		}
	}

    /// <summary>
    /// A FireType other than Straight or Targeted spawns nothing.
    /// </summary>
    private void FireShot(Projectile.FireType Type, Rigidbody Proj, int Damage, float LifeSpan, float MuzzleVel, float SpreadSize, Vector3 Target, Vector3 Rotation)
    {
        switch (Type)
        {
            case Projectile.FireType.Straight: //Generic Projectile
                for (int i = 0; i < Shots; i++)
                {
                    FireStraight(Proj, Damage, LifeSpan, MuzzleVel, SpreadSize, Rotation);
                }
                break;
            case Projectile.FireType.Targeted: //Targeted Projectile
                for (int i = 0; i < Shots; i++)
                {
                    FireTargeted(Proj, Damage, LifeSpan, MuzzleVel, SpreadSize, Target, Rotation);
                }
                break;
        }
    }

    private void FireStraight(Rigidbody Proj, int Damage, float LifeSpan, float MuzzleVel, float SpreadSize, Vector3 Rotation)
    {
        //Used to make Player projectiles non accurate
        float Offset = RandomNumGen.GetFloat(SpreadSize);
        // Subtracting half the spread shifts the draw down, so a draw of 10 with SpreadSize 25
        // gives an offset of -2.5 degrees.
        Offset = Offset - (SpreadSize / 2);

        var spawn = (Rigidbody)Instantiate(Proj, transform.position, Quaternion.Euler(Rotation));
        // The angle is the spawn's z angle minus Direction plus Offset, turned into radians for
        // Cos and Sin; with z read back as 90, Direction 90 and no offset, the angle is 0 and the
        // shot moves along +x at MuzzleVel, while Direction -90 gives 180, along -x. The Vector2
        // leaves the z velocity at zero.
        spawn.velocity = new Vector2(Mathf.Cos((((spawn.gameObject.transform.rotation.eulerAngles.z - Direction + Offset) * Mathf.PI) / 180)), Mathf.Sin((((spawn.gameObject.transform.rotation.eulerAngles.z - Direction + Offset) * Mathf.PI) / 180))) * MuzzleVel;
        spawn.GetComponent<Projectile>().LifeSpan = LifeSpan;
        spawn.GetComponent<Projectile>().Damage = Damage;
    }

    private void FireTargeted(Rigidbody Proj, int Damage, float LifeSpan, float MuzzleVel, float SpreadSize, Vector3 Target, Vector3 Rotation)
    {
        // Pitch and Yaw are drawn and centred the same way as Offset in FireStraight.
        float Pitch = RandomNumGen.GetFloat(SpreadSize);
        Pitch = Pitch - (SpreadSize / 2);
        float Yaw = RandomNumGen.GetFloat(SpreadSize);
        Yaw = Yaw - (SpreadSize / 2);

        var spawn = (Rigidbody)Instantiate(Proj, transform.position, Quaternion.Euler(Rotation));
        // LookAt replaces the spawn rotation, so the Rotation argument does not set the heading of
        // targeted shots; the spread offsets then turn it in its own frame.
        spawn.transform.LookAt(Target);
        spawn.transform.Rotate(Pitch, 0, Yaw, Space.Self);
        // This is a force, not a velocity: with the default 0.02 s physics step and a mass of 1,
        // MuzzleVel × 50 applied for one step gives a speed of about MuzzleVel, and heavier
        // prefabs leave slower.
        spawn.AddForce(spawn.transform.forward * (MuzzleVel * 50));
        spawn.GetComponent<Projectile>().LifeSpan = LifeSpan;
        spawn.GetComponent<Projectile>().Damage = Damage;
    }
}
