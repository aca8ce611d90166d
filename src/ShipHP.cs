using UnityEngine;

/// <summary>
/// Health and shield of a ship. Start fills the stats, Update regains them and counts the ship
/// among the living, and a ship whose Health reaches 0 makes its death calls once and is
/// destroyed.
/// </summary>
public class ShipHP : MonoBehaviour {

	public AgentStatSetUp.AgentBaseType AgentBaseType;

	public float Health = 10;
	public float MaxHealth = 10;
	public float Shield;
	public float MaxShield;
	public float ShieldSize = 1;
	public float HealthRegen;
	public float ShieldRegen;

	public bool Dead;
	public bool Dying;

	// A large ship keeps exploding this long before it is gone.
	public float DeathDelay = 3;

	float EMPEndsAt;
	float DeadAt;
	bool Counted;
	static float CountingAt = -1;

	void Start ()
	{
		if (GetComponent<PlayerControl>() != null)
			PlayerStatSetUp.SetUp(gameObject, false);
		else
			AgentStatSetUp.SetUpStats(AgentBaseType, this);

		// Allies other than the player are counted while they live.
		if (tag == "Ally" && GetComponent<PlayerControl>() == null)
		{
			Globals.ActiveAllyAgents++;
			Counted = true;
		}
	}

	public void SetHPUp(int hp, float regen, int shield, float shieldRegen, float shieldSize)
	{
		Health = hp;
		MaxHealth = hp;
		Shield = shield;
		MaxShield = shield;
		HealthRegen = regen;
		ShieldRegen = shieldRegen;
		ShieldSize = shieldSize;
	}

	void Update ()
	{
		// The first ship to update in a frame starts the hostile count afresh, so it holds the
		// hostiles alive also where no GameOver zeroes it.
		if (CountingAt != Time.time)
		{
			CountingAt = Time.time;
			Globals.ActiveHostileAgents = 0;
		}

		if (Dead)
			return;

		if (Health <= 0)
		{
			Die();
			return;
		}

		// GameOver zeroes the count at the end of each of its Updates, so every living hostile
		// raises it again each frame.
		if (tag == "HostileAgent")
			Globals.ActiveHostileAgents++;

		Health += HealthRegen * Time.deltaTime;
		if (Health > MaxHealth)
			Health = MaxHealth;

		if (Time.time > EMPEndsAt)
		{
			Shield += ShieldRegen * Time.deltaTime;
			if (Shield > MaxShield)
				Shield = MaxShield;
		}

		if (GetComponent<ParticleControllerShip>() != null)
			GetComponent<ParticleControllerShip>().ToggleParticleSystems(Health < MaxHealth / 2, Health < MaxHealth / 4);
	}

	public void Damaged(float Damage)
	{
		Health -= Damage;
		if (Health <= 0)
			Die();
	}

	// The first call makes the drops and death effects; a large ship (one that explodes on its
	// way out) stays Dying for DeathDelay before it is Dead and destroyed.
	void Die()
	{
		if (!Dying)
		{
			Dying = true;
			Health = 0;
			Uncount();

			if (GetComponent<ItemGenerator>() != null)
				GetComponent<ItemGenerator>().OnDeath(0);
			if (GetComponent<GuaranteedDrop>() != null)
				GetComponent<GuaranteedDrop>().Activate();
			if (GetComponent<DroneSpawner>() != null)
				GetComponent<DroneSpawner>().KillSwitch();
			if (GetComponent<OverSeerSpawnControler>() != null)
				GetComponent<OverSeerSpawnControler>().DeActivate();
			if (GetComponent<ParticleControllerShip>() != null)
			{
				GetComponent<ParticleControllerShip>().ActivateSubDeath();
				GetComponent<ParticleControllerShip>().DisableEngineEffects();
			}

			if (GetComponent<BossDeathPSHandling>() != null)
				CombatSounds.DeathExplosionLarge(transform.position);
			else
				CombatSounds.DeathExplosion(transform.position);

			DeadAt = Time.time + (GetComponent<BossDeathPSHandling>() != null ? DeathDelay : 0);
		}

		if (Time.time >= DeadAt)
		{
			Dead = true;
			Destroy(gameObject);
		}
	}

	void Uncount()
	{
		if (Counted)
			Globals.ActiveAllyAgents--;
		Counted = false;
	}

	void OnDestroy()
	{
		Uncount();
	}

	// A hostile that slipped out at the left wall leaves with no kill.
	public void CleanUp()
	{
		Globals.EnemyOutOfBounds();
		Destroy(gameObject);
	}

	public void ShieldBoost()
	{
		Shield = MaxShield;
	}

	// The shield is down, and does not regain, for the time of the EMP.
	public void EMPInEffect(float duration)
	{
		Shield = 0;
		EMPEndsAt = Time.time + duration;
	}
}
