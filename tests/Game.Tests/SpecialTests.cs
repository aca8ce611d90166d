using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The chapter ends' large ships, the battle messages, the effects and the main menu's showcase.
public class SpecialTests
{
	static void Level(string name)
	{
		Play.Start();
		Play.Do("click Eng");
		Globals.Chapter = name[1] - '0';
		Globals.Level = name[3] - '0';
		Application.LoadLevel(name);
		Play.Do("wait 0.1");
		ShipHP player = Camera.main.GetComponent<PlayerShipConstructor>().Player.GetComponent<ShipHP>();
		player.Health = player.MaxHealth = 1e6f;
	}

	static ShipHP[] Hostiles() { return Find.All<ShipHP>().Where(s => s.tag == "HostileAgent").ToArray(); }

	[Fact]
	public void TheOverseerIsTheTargetItsEmpStopsThePlayersGunsAndItsWavesCome()
	{
		Level("C1L8");
		Assert.True(Play.Drawn("Overseer: "));
		FirePointControl guns = Camera.main.GetComponent<PlayerShipConstructor>().Player.GetComponent<FirePointControl>();
		bool stopped = false, warned = false;
		ShipHP[] first = Hostiles();
		int waves = 0;
		for (int i = 0; i < 60; i++)
		{
			Play.Do("wait 0.1");
			stopped |= !guns.Fire;
			warned |= Play.Drawn(Strings.BMEMPActive());
			waves = System.Math.Max(waves, Hostiles().Count(s => !first.Contains(s)));
		}
		Assert.True(stopped && warned);
		Assert.True(guns.Fire);
		Assert.True(waves > 0);
	}

	[Fact]
	public void AChapterEndsLargeShipHoldsInTheArena()
	{
		Level("C1L8");
		Play.Do("wait 30");
		Rigidbody overseer = Camera.main.GetComponent<GUIGame>().Target;
		Assert.True(overseer != null);
		Assert.InRange(overseer.transform.position.x, 250, 340);
		Assert.Equal("C1L8", Play.Scene);
	}

	[Fact]
	public void TheDroneCarriersDronesOrbitIt()
	{
		Level("C2L8");
		Play.Do("wait 0.5");
		OrbitController[] drones = Find.All<OrbitController>();
		Assert.Equal(3, drones.Length);
		Assert.All(drones, d => Assert.NotNull(d.transform.parent.parent.GetComponent<DroneSpawner>()));
		Assert.Equal(25, drones[0].transform.parent.GetComponent<OrbiterControl>().OrbitSpeed);
		ShipHP carrier = Find.One<DroneSpawner>().GetComponent<ShipHP>();
		carrier.Health = 0;
		Play.Do("wait 0.2");
		Assert.All(drones, d => Assert.True(d == null || d.GetComponent<ShipHP>().Health <= 0));
	}

	[Fact]
	public void TheCapitalShipDiesWithItsTurretsAndDropsItsItems()
	{
		Level("C3L8");
		// Its burning starts ten seconds in, even with nothing holding it back.
		Find.One<ConstantExplosions>().Target = null;
		Play.Do("wait 1");
		Assert.DoesNotContain(EngineLoop.Objects, o => o.name == "ExploPS1(Clone)");
		// A turret fires once it is inside the side walls, and the player's shots reach the one
		// in front.
		CapitalshipDeathScript capital = Find.One<CapitalshipDeathScript>();
		bool fired = false;
		for (int i = 0; i < 250 && !fired; i++)
		{
			Play.Do("wait 0.02");
			fired = Find.All<Projectile>().Any(p => p.Hostile() && capital.Turrets.Any(t => (p.transform.position - t.transform.position).magnitude < 5));
		}
		Assert.True(fired);
		ShipHP front = capital.Turrets.OrderBy(t => t.transform.position.x).First().GetComponent<ShipHP>();
		Transform player = Camera.main.GetComponent<PlayerShipConstructor>().Player.transform;
		player.position = new Vector3(100, front.transform.position.y, player.position.z);
		Play.Do("wait 3");
		Assert.True(front.Health < front.MaxHealth);
		int items = InvenControl.InvenTotal;
		foreach (Rigidbody turret in capital.Turrets)
			turret.GetComponent<ShipHP>().Health = 0;
		Play.Do("wait 0.2");
		Assert.True(capital.GetComponent<ShipHP>().Dying);
		// Its death explosions are heard where it is.
		Assert.Contains(Find.All<AudioSource>(), a => a.clip != null && a.clip.name == "Explosion" && (a.transform.position - capital.transform.position).magnitude < 1);
		// Five rolls; a roll of the eighth kind makes no item.
		Assert.InRange(InvenControl.InvenTotal - items, 1, 5);
		for (int i = 0; i < 100 && Play.Scene == "C3L8"; i++)
		{
			foreach (ShipHP s in Hostiles()) s.Health = 0;
			Play.Do("wait 0.1");
		}
		Assert.Equal("Epilogue", Play.Scene);
	}

	[Fact]
	public void TheFirstLevelShowsItsTutorialMessage()
	{
		Level("C1L1");
		Play.Do("wait 1.5");
		Assert.True(Play.Drawn(Strings.C1L1BM()));
	}

	[Fact]
	public void TheParticleOptionScalesTheEmissionOfLiveEffects()
	{
		Play.Start();
		Play.Do("click Eng", "click Opt");
		GUIDraw particles = Find.Draws("BarBG").OrderBy(b => b.Rect.y).Last();
		Play.Do("click " + (particles.Rect.x + 2) + " " + particles.Rect.center.y);
		Assert.Equal(0f, Globals.EmissionMod);
		Play.Do("click Back", "wait 0.1");
		Application.LoadLevel("C1L1");
		Play.Do("wait 0.2");
		ParticleSystem[] live = Find.All<ParticleSystem>().Where(p => p.GetComponent<ParticleQuantityControl>() != null).ToArray();
		Assert.NotEmpty(live);
		Assert.All(live, p => Assert.Equal(0f, p.emissionRate));
	}

	[Fact]
	public void TheMainMenusShowcaseSpawnsShipsOnBothSides()
	{
		Play.Start();
		Play.Do("click Eng");
		// The showcase picks its backdrop after the first one is built, and only its own light
		// and generator are left.
		string[] backdrop = { "DayLight(Clone)", "NightLight(Clone)", "SpaceLight1(Clone)", "CloudGenerator(Clone)", "DustGenerator2(Clone)" };
		Assert.Equal(2, EngineLoop.Objects.Count(o => backdrop.Contains(o.name)));
		HashSet<ShipHP> hostiles = new HashSet<ShipHP>();
		bool allyShots = false, hostileShots = false;
		for (int i = 0; i < 40; i++)
		{
			Play.Do("wait 1");
			ShipHP[] alive = Find.All<ShipHP>().Where(s => s.tag == "HostileAgent" && !s.Dying).ToArray();
			hostiles.UnionWith(alive);
			// The count is taken as each frame starts: a ship spawned in the last frame is not in
			// it yet, and one shot down or gone in it still is.
			Assert.InRange(Globals.ActiveHostileAgents, alive.Length - 1, alive.Length + 2);
			allyShots |= Find.All<Projectile>().Any(p => !p.Hostile());
			hostileShots |= Find.All<Projectile>().Any(p => p.Hostile());
		}
		Assert.Contains(Find.All<ShipHP>(), s => s.tag == "Ally");
		Assert.True(hostiles.Count >= 3);
		Assert.Contains(hostiles, s => s == null);
		Assert.True(allyShots && hostileShots);
	}
}
