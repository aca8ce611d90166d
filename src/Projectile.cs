using UnityEngine;

/// <summary>
/// A shot. It removes itself LifeSpan seconds after it starts, and hits the first ship of the
/// other side that it touches: a charged shield takes the hit before the hull.
/// </summary>
public class Projectile : MonoBehaviour {

	public enum ProjType
	{
		BasicBullet,
		Rocket,
		Missle,
		EnergyBallBlue,
		AIBasicGunWeak,
		AIBasicGunMedium,
		AIBasicGunLarge,
		AIRocket,
		AIEneryBall,
		AIEnergyBallLarge,
		DroneEnergyBall,
		AIEneryBallTriple,
		PlasmaGun,
		TimedBomb,
		AIPlasma,
		AITimedBomb,
		AIGattlingPlasma,
		GattlingPlasma,
		AllyAIGattlingPlasma,
		AutoCannon,
		AllyMercPlasma,
	}

	public enum FireType
	{
		Straight,
		Targeted,
	}

	public ProjType Type;
	public float LifeSpan = 5;
	public int Damage;

	bool Spent;

	void Start ()
	{
		Destroy(gameObject, LifeSpan);
	}

	// AI shots hit the player and its allies; every other shot hits the hostiles.
	public bool Hostile()
	{
		return Type.ToString().StartsWith("AI");
	}

	void OnTriggerEnter(Collider coll)
	{
		if (Spent)
			return;

		// A shield collider belongs to the ship that is its parent.
		GameObject Ship = coll.gameObject;
		if (coll.tag == "Shield")
			Ship = coll.transform.parent.gameObject;

		if (Ship.tag != (Hostile() ? "Ally" : "HostileAgent"))
			return;

		ShipHP HP = Ship.GetComponent<ShipHP>();
		if (HP == null)
			return;

		// While the shield holds it takes the hit, whichever of its colliders the shot touched;
		// an empty shield lets the shot through to the hull.
		ShieldController Shield = Ship.GetComponentInChildren<ShieldController>();
		if (Shield != null && HP.Shield > 0)
			Shield.Hit(Damage);
		else if (coll.tag == "Shield")
			return;
		else
			HP.Damaged(Damage);

		Spent = true;
		CombatSounds.OnHit(gameObject);
		Destroy(gameObject);
	}
}
