// The host's builder for every combat scene C{c}L{l} and C5L9, and the prefabs that the combat
// code instantiates, built from the game's classes. The levels' own layouts are scenes the
// project lacks: every level gets the same camera, arena and one hostile drifting in, with the
// per-level settings that the code names.
using System;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Combat
{
	public static bool IsLevel(string name)
	{
		int c, l;
		return name.Length == 4 && name[0] == 'C' && name[2] == 'L' && int.TryParse(name.Substring(1, 1), out c)
			&& int.TryParse(name.Substring(3, 1), out l) && c >= 1 && c <= 5 && l >= 1 && (l <= 8 || name == "C5L9");
	}

	public static void Build(string name)
	{
		Prefabs p = new Prefabs();
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 0, -280);
		cam.AddComponent<Camera>();
		cam.AddComponent<GameOver>();
		PlayerShipConstructor ships = cam.AddComponent<PlayerShipConstructor>();
		ships.HumanShip = p.Player("HumanShip", FirePointControl.FirePointConfig.G3Human);
		ships.AdvHumanShip = p.Player("AdvHumanShip", FirePointControl.FirePointConfig.G4AdvHuman);
		ships.AdvHumanLight = p.Player("AdvHumanLight", FirePointControl.FirePointConfig.G4HumanAdvLight);
		ships.Merc = p.Player("Merc", FirePointControl.FirePointConfig.G3Human);
		ships.AllyAlien = p.Player("AllyAlien", FirePointControl.FirePointConfig.G4HumanAdvLight);
		ArenaConstructor arena = cam.AddComponent<ArenaConstructor>();
		arena.Type = ArenaConstructor.ArenaType.Standard;
		arena.WallT = p.Wall("WallT");
		arena.WallB = p.Wall("WallB");
		arena.WallL = p.Wall("WallL");
		arena.WallR = p.Wall("WallR");
		cam.AddComponent<AudioSource>();
		cam.AddComponent<MenuClick>();
		cam.AddComponent<GUIGame>();
		cam.AddComponent<PickUp>();
		cam.AddComponent<Ambiance>();

		GameOver over = cam.GetComponent<GameOver>();
		over.ShowEpilogue = name.EndsWith("L8") || name == "C5L9";
		over.ShowPartTwo = name == "C5L8";

		SpawnerController.LevelType level;
		if (Enum.TryParse(name, out level))
		{
			SpawnerController spawners = cam.AddComponent<SpawnerController>();
			spawners.Level = level;
			spawners.SpawnerLeft = p.Spawner(CombatSpawner.DirectionType.Left);
			spawners.SpawnerRight = p.Spawner(CombatSpawner.DirectionType.Right);
			spawners.SpawnerTop = p.Spawner(CombatSpawner.DirectionType.Top);
			spawners.SpawnerBottom = p.Spawner(CombatSpawner.DirectionType.Bottom);
		}
		Scenes.Wire(cam);

		// The level's first hostile, drifting in from the right.
		Object.Instantiate(p.HumanAI, new Vector3(320, 0, 0), Quaternion.Euler(0, 90, 90));
	}

	public class Prefabs
	{
		public readonly GameObject FirePoint, Turret;
		public readonly Rigidbody HumanAI;

		public Prefabs()
		{
			FirePoint = Gun("FirePoint", false);
			Turret = Gun("Turret", true);
			HumanAI = Hostile("HumanAI", AgentStatSetUp.AgentBaseType.HumanWeak, ShipWeaponConfiguration.WeaponConfigType.AIHuman1, FirePointControl.FirePointConfig.G1);
		}

		// A gun point: FirePoint and Fire, with a projectile for each of Fire's fields.
		GameObject Gun(string name, bool turret)
		{
			GameObject go = Scenes.Prefab(name, typeof(FirePoint), typeof(Fire));
			Fire fire = go.GetComponent<Fire>();
			fire.IsTurret = turret;
			foreach (FieldInfo f in typeof(Fire).GetFields())
				if (f.FieldType == typeof(Rigidbody))
					f.SetValue(fire, Shot(f.Name));
			return go;
		}

		// Fire's fields name most shots by their ProjType; these four differ.
		static Rigidbody Shot(string field)
		{
			Projectile.ProjType type;
			switch (field)
			{
				case "AIBulletWeak": type = Projectile.ProjType.AIBasicGunWeak; break;
				case "AIBulletMedium": type = Projectile.ProjType.AIBasicGunMedium; break;
				case "AIBulletLarge": type = Projectile.ProjType.AIBasicGunLarge; break;
				case "AIEnergyBall": type = Projectile.ProjType.AIEneryBall; break;
				case "Plasma": type = Projectile.ProjType.PlasmaGun; break;
				case "AllyMerc": type = Projectile.ProjType.AllyMercPlasma; break;
				default: type = (Projectile.ProjType)Enum.Parse(typeof(Projectile.ProjType), field); break;
			}
			GameObject go = Scenes.Prefab(field, typeof(Rigidbody), typeof(Collider), typeof(Projectile));
			go.GetComponent<Collider>().size = new Vector3(2, 2, 2);
			go.GetComponent<Projectile>().Type = type;
			return go.GetComponent<Rigidbody>();
		}

		public Rigidbody Wall(string tag)
		{
			GameObject go = Scenes.Prefab(tag, typeof(Rigidbody), typeof(Collider));
			go.tag = tag;
			go.GetComponent<Collider>().size = new Vector3(4, 12, 400);
			return go.GetComponent<Rigidbody>();
		}

		// A ship's common parts; its stats come from ShipHP's Start.
		GameObject Ship(string name, string tag, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points)
		{
			GameObject go = Scenes.Prefab(name, typeof(Rigidbody), typeof(Collider), typeof(ShipHP), typeof(ShipWeaponConfiguration), typeof(FirePointControl));
			go.tag = tag;
			go.GetComponent<Collider>().size = new Vector3(20, 20, 20);
			go.GetComponent<ShipHP>().AgentBaseType = type;
			go.GetComponent<ShipWeaponConfiguration>().WeaponType = weapons;
			FirePointControl guns = go.GetComponent<FirePointControl>();
			guns.FirePointType = points;
			guns.FirePoint = FirePoint;
			guns.Turret = Turret;
			return go;
		}

		public Rigidbody Player(string name, FirePointControl.FirePointConfig points)
		{
			GameObject go = Ship(name, "Ally", AgentStatSetUp.AgentBaseType.Player, ShipWeaponConfiguration.WeaponConfigType.Player, points);
			FirePointControl guns = go.GetComponent<FirePointControl>();
			guns.AI = false;
			guns.Fire = true;
			go.AddComponent<PlayerControl>();
			PlayerAbilityHandler ability = go.AddComponent<PlayerAbilityHandler>();
			ability.EMP = Field("EMP", typeof(EMPEffector), 300);
			ability.IncinerationField = Field("IncinerationField", typeof(IncinerationField), 30);
			ability.DefenceDrone = Drone("DefenceDrone", AgentStatSetUp.AgentBaseType.AttackDroneWeak, FirePointControl.FirePointConfig.DefenceDrones);
			ability.AssualtDrones = Drone("AssualtDrones", AgentStatSetUp.AgentBaseType.AttackDroneWeak, FirePointControl.FirePointConfig.AttackDrones);
			ability.ShieldDrones = Drone("ShieldDrones", AgentStatSetUp.AgentBaseType.ShieldDrone, FirePointControl.FirePointConfig.DefenceDrones);
			ability.OrbiterGO = Scenes.Prefab("Orbiter", typeof(OrbiterControl));
			GameObject shield = EngineLoop.Prefab(name + "Shield");
			shield.tag = "Shield";
			shield.AddComponent<Collider>().size = new Vector3(30, 30, 30);
			shield.AddComponent<ShieldController>();
			shield.transform.parent = go.transform;
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		// An ability's field: a trigger box of the given size that carries the ability's script.
		static Rigidbody Field(string name, Type script, float size)
		{
			GameObject go = Scenes.Prefab(name, typeof(Rigidbody), typeof(Collider), script);
			go.GetComponent<Collider>().size = new Vector3(size, size, size);
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		Rigidbody Drone(string name, AgentStatSetUp.AgentBaseType type, FirePointControl.FirePointConfig points)
		{
			GameObject go = Ship(name, "Ally", type, ShipWeaponConfiguration.WeaponConfigType.AllyAttackDrone, points);
			go.GetComponent<FirePointControl>().Fire = true;
			go.AddComponent<OrbitController>();
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		GameObject AI(string name, string tag, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points, bool vertical = false)
		{
			GameObject go = Ship(name, tag, type, weapons, points);
			go.AddComponent<AIControl>();
			if (vertical)
				go.AddComponent<ConstantMovementVertical>();
			else
				go.AddComponent<ConstantMovement>().Hostile = tag == "HostileAgent";
			return go;
		}

		public Rigidbody Hostile(string name, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points, bool vertical = false)
		{
			GameObject go = AI(name, "HostileAgent", type, weapons, points, vertical);
			go.layer = 9;
			go.AddComponent<ItemGenerator>();
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		public Rigidbody Ally(string name, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points)
		{
			GameObject go = AI(name, "Ally", type, weapons, points);
			go.GetComponent<FirePointControl>().FacingLeft = false;
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		// A spawner for SpawnerController, with a ship for each of CombatSpawner's fields.
		public GameObject Spawner(CombatSpawner.DirectionType direction)
		{
			GameObject go = Scenes.Prefab("Spawner" + direction, typeof(CombatSpawner));
			CombatSpawner s = go.GetComponent<CombatSpawner>();
			s.Direction = direction;
			s.HumanAlly = Ally("HumanAlly", AgentStatSetUp.AgentBaseType.AllyHuman, ShipWeaponConfiguration.WeaponConfigType.AllyHuman, FirePointControl.FirePointConfig.G1);
			s.MercAlly = Ally("MercAlly", AgentStatSetUp.AgentBaseType.AllyHuman, ShipWeaponConfiguration.WeaponConfigType.AllyAlienMerc, FirePointControl.FirePointConfig.G1);
			s.AllyAlien = Ally("AllyAlien", AgentStatSetUp.AgentBaseType.AllyAlien, ShipWeaponConfiguration.WeaponConfigType.AllyAlienMerc, FirePointControl.FirePointConfig.G1);
			s.AlienDroneAlly = Ally("AlienDroneAlly", AgentStatSetUp.AgentBaseType.AllyHuman, ShipWeaponConfiguration.WeaponConfigType.AllyHuman, FirePointControl.FirePointConfig.G1);
			s.HumanAI = HumanAI;
			s.MercAI = Hostile("MercAI", AgentStatSetUp.AgentBaseType.AlienMercLight, ShipWeaponConfiguration.WeaponConfigType.AIAlienMercLight, FirePointControl.FirePointConfig.G3AlienLight);
			s.AlienDroneAI = Hostile("AlienDroneAI", AgentStatSetUp.AgentBaseType.AlienDrone1, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1);
			s.AlienDroneAI2 = Hostile("AlienDroneAI2", AgentStatSetUp.AgentBaseType.AlienDrone2, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1);
			s.AlienCresentAI1 = Hostile("AlienCresentAI1", AgentStatSetUp.AgentBaseType.AlienCresentFighter, ShipWeaponConfiguration.WeaponConfigType.AIAlienCrecent, FirePointControl.FirePointConfig.G2Cresent);
			s.AIDroneVertical = Hostile("AIDroneVertical", AgentStatSetUp.AgentBaseType.AlienDrone1, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1, true);
			return go;
		}
	}
}
