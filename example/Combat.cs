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
		GameObject cam = Arena(p, ArenaConstructor.ArenaType.Standard);
		cam.AddComponent<GameOver>();
		PlayerShipConstructor ships = cam.AddComponent<PlayerShipConstructor>();
		ships.HumanShip = p.Player("HumanShip", FirePointControl.FirePointConfig.G3Human);
		ships.AdvHumanShip = p.Player("AdvHumanShip", FirePointControl.FirePointConfig.G4AdvHuman);
		ships.AdvHumanLight = p.Player("AdvHumanLight", FirePointControl.FirePointConfig.G4HumanAdvLight);
		ships.Merc = p.Player("Merc", FirePointControl.FirePointConfig.G3Human);
		ships.AllyAlien = p.Player("AllyAlien", FirePointControl.FirePointConfig.G4HumanAdvLight);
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
		// The levels whose BattleMessage type the code names, and the chapter ends, whose large
		// ship can EMP the player's guns.
		BattleMessage.MessageType message;
		bool end = over.ShowEpilogue || over.ShowPartTwo;
		if (Enum.TryParse(name, out message) || end)
		{
			BattleMessage m = cam.AddComponent<BattleMessage>();
			m.type = end ? BattleMessage.MessageType.C3L1 : message;
			m.DelayTimer = end ? 0 : 1;
		}
		Scenes.Wire(cam);

		// The level's first hostile, drifting in from the right.
		Rigidbody first = Object.Instantiate(p.HumanAI, new Vector3(320, 0, 0), Quaternion.Euler(0, 90, 90));
		if (cam.GetComponent<BattleMessage>() != null)
			cam.GetComponent<BattleMessage>().Target = first;

		// A chapter's end brings its large ship, shown as GUIGame's target.
		if (end)
		{
			int id;
			GUIGame gui = cam.GetComponent<GUIGame>();
			gui.Target = Object.Instantiate(p.LargeShip(name, out id), new Vector3(360, 0, 0), Quaternion.Euler(0, 90, 90));
			gui.TargetIDNum = id;
			gui.DisplayTargetDetail = true;
		}
	}

	// The main camera, looking at the arena that its ArenaConstructor walls in.
	static GameObject Arena(Prefabs p, ArenaConstructor.ArenaType type)
	{
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 0, -280);
		cam.AddComponent<Camera>();
		ArenaConstructor arena = cam.AddComponent<ArenaConstructor>();
		arena.Type = type;
		arena.WallT = p.Wall("WallT");
		arena.WallB = p.Wall("WallB");
		arena.WallL = p.Wall("WallL");
		arena.WallR = p.Wall("WallR");
		return cam;
	}

	// The showcase battle behind the main menu.
	public static void Showcase()
	{
		Prefabs p = new Prefabs();
		GameObject cam = Arena(p, ArenaConstructor.ArenaType.Show);
		// The menu's own track plays behind it.
		cam.GetComponent<ArenaConstructor>().MusicTrackNum = 0;
		cam.AddComponent<Ambiance>();
		GameObject spawner = Scenes.Prefab("Spawner", typeof(ShowSpawner));
		ShowSpawner s = spawner.GetComponent<ShowSpawner>();
		s.HumanAlly = p.Ally("HumanAlly", AgentStatSetUp.AgentBaseType.ShowHuman, ShipWeaponConfiguration.WeaponConfigType.AllyHuman, FirePointControl.FirePointConfig.G1);
		s.AlienDroneAlly = p.Ally("AlienDroneAlly", AgentStatSetUp.AgentBaseType.ShowDrone1, ShipWeaponConfiguration.WeaponConfigType.AllyAttackDrone, FirePointControl.FirePointConfig.G1);
		s.AllyAlien = p.Ally("AllyAlien", AgentStatSetUp.AgentBaseType.ShowAllyAlien, ShipWeaponConfiguration.WeaponConfigType.AllyAlienMerc, FirePointControl.FirePointConfig.G1);
		// The showcase's spawners stand inside its walls, so its hostiles start switched on too;
		// behind the menu they drop nothing.
		s.HumanAI = Prefabs.On(p.Hostile("HumanAI", AgentStatSetUp.AgentBaseType.ShowHuman, ShipWeaponConfiguration.WeaponConfigType.AIHuman1, FirePointControl.FirePointConfig.G1, drops: false));
		s.AlienDroneAI = Prefabs.On(p.Hostile("AlienDroneAI", AgentStatSetUp.AgentBaseType.ShowDrone1, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1, drops: false));
		s.AlienDroneAI2 = Prefabs.On(p.Hostile("AlienDroneAI2", AgentStatSetUp.AgentBaseType.ShowDrone2, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1, drops: false));
		s.AlienCresentAI1 = Prefabs.On(p.Hostile("AlienCresentAI1", AgentStatSetUp.AgentBaseType.ShowCresent, ShipWeaponConfiguration.WeaponConfigType.AIAlienCrecent, FirePointControl.FirePointConfig.G2Cresent, drops: false));
		s.AlienDroneMasterAI = Prefabs.On(p.Hostile("AlienDroneMasterAI", AgentStatSetUp.AgentBaseType.ShowAIDroneMaster, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1, drops: false));
		cam.AddComponent<ShowCaseConstructor>().Spawner = spawner;
		Scenes.Wire(cam);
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
					f.SetValue(fire, turret ? f.GetValue(FirePoint.GetComponent<Fire>()) : Shot(f.Name));
			return go;
		}

		// The large ship of a chapter's end: an overseer (C1L8), a drone carrier (C2L8, C4L8), a
		// capital ship (C3L8, C5L8) or the mothership (C5L9); id is its name in
		// Strings.GetDisplayedNPCName.
		public Rigidbody LargeShip(string level, out int id)
		{
			GameObject go;
			switch (level)
			{
				case "C1L8":
					id = 1;
					go = AI("Overseer", "HostileAgent", AgentStatSetUp.AgentBaseType.BossOverseer, ShipWeaponConfiguration.WeaponConfigType.Boss1, FirePointControl.FirePointConfig.T5Overseer);
					ConstantMovement move = go.GetComponent<ConstantMovement>();
					move.MovementType = ConstantMovement.SpeedType.BossOverseer;
					move.EMPActivationDelay = 2;
					AIEMP emp = go.AddComponent<AIEMP>();
					emp.EMP = Field("AIEMP", typeof(EMPEffector), 1200);
					OverSeerSpawnControler waves = go.AddComponent<OverSeerSpawnControler>();
					waves.Ship1 = HumanAI;
					waves.Ship2 = Hostile("Ship2", AgentStatSetUp.AgentBaseType.AlienDrone1, ShipWeaponConfiguration.WeaponConfigType.AIAlien1, FirePointControl.FirePointConfig.G1);
					waves.Ship3 = Hostile("Ship3", AgentStatSetUp.AgentBaseType.AlienMedium, ShipWeaponConfiguration.WeaponConfigType.AIAlienMedium, FirePointControl.FirePointConfig.AlienMedium);
					go.AddComponent<GuaranteedDrop>().Type = GuaranteedDrop.DropType.Overseer;
					break;
				case "C2L8":
				case "C4L8":
					id = 2;
					go = AI("DroneCarrier", "HostileAgent", AgentStatSetUp.AgentBaseType.DroneCarrier, ShipWeaponConfiguration.WeaponConfigType.AIAlienCarrier1, FirePointControl.FirePointConfig.T1DroneCarrier);
					DroneSpawner drones = go.AddComponent<DroneSpawner>();
					drones.OrbiterGO = Scenes.Prefab("Orbiter", typeof(OrbiterControl));
					drones.AttackTargetingDrone = Drone("AttackTargetingDrone", "HostileAgent", AgentStatSetUp.AgentBaseType.AttackDroneWeak, ShipWeaponConfiguration.WeaponConfigType.AttackDrone, FirePointControl.FirePointConfig.AttackDrones);
					drones.AttackSwarmDrone = drones.AttackTargetingDrone;
					go.AddComponent<GuaranteedDrop>().Type = GuaranteedDrop.DropType.LargeShip;
					break;
				case "C3L8":
				case "C5L8":
					id = 3;
					go = AI("Capital", "HostileAgent", AgentStatSetUp.AgentBaseType.LargeCommandShip, ShipWeaponConfiguration.WeaponConfigType.None, FirePointControl.FirePointConfig.G1);
					go.GetComponent<ConstantMovement>().MovementType = ConstantMovement.SpeedType.CapitalArriveOnly;
					go.GetComponent<ConstantMovement>().Undock = true;
					go.AddComponent<Spin>().Type = Spin.RotationType.CapitalShip;
					// It turns as its Spin says, which AIControl's facing and pitch would undo.
					go.GetComponent<AIControl>().DirectionControl = go.GetComponent<AIControl>().AutoPitch = false;
					Rigidbody[] turrets = new Rigidbody[2];
					for (int i = 0; i < turrets.Length; i++)
					{
						GameObject t = Ship("CapitalTurret", "HostileAgent", AgentStatSetUp.AgentBaseType.TurretTriple, ShipWeaponConfiguration.WeaponConfigType.None, FirePointControl.FirePointConfig.CapitalTurretTriple);
						t.AddComponent<FirePoint>().SpecialGun = true;
						t.AddComponent<Fire>();
						CopyShots(FirePoint.GetComponent<Fire>(), t.GetComponent<Fire>());
						t.GetComponent<Fire>().IsTurret = true;
						// It fires while it is inside the side walls.
						t.AddComponent<SpecialGunControl>();
						t.transform.parent = go.transform;
						// Outside the hull, one ahead of it and above, one behind it and below (the
						// ship's local z is the arena's x once it faces left); as the ship turns,
						// each comes round in front, where the player's shots reach it.
						t.transform.localPosition = i == 0 ? new Vector3(30, 0, -45) : new Vector3(-30, 0, 45);
						turrets[i] = t.GetComponent<Rigidbody>();
					}
					go.AddComponent<CapitalshipDeathScript>().Turrets = turrets;
					go.AddComponent<ConstantExplosions>().Target = turrets[0].gameObject;
					Undock dock = go.AddComponent<Undock>();
					dock.DS1 = Hostile("DockedShip", AgentStatSetUp.AgentBaseType.HumanWeak, ShipWeaponConfiguration.WeaponConfigType.AIHuman1, FirePointControl.FirePointConfig.G1);
					dock.DS1.transform.parent = go.transform;
					go.AddComponent<GuaranteedDrop>().Type = GuaranteedDrop.DropType.Capital;
					break;
				default:
					id = 4;
					go = AI("Mothership", "HostileAgent", AgentStatSetUp.AgentBaseType.WeakCommandShip, ShipWeaponConfiguration.WeaponConfigType.None, FirePointControl.FirePointConfig.G1);
					go.GetComponent<ConstantMovement>().MovementType = ConstantMovement.SpeedType.ArriveOnly;
					// The arm rides on the mothership, past the right wall: it starts switched on
					// and holds its place.
					Rigidbody arm = On(Hostile("MothershipArm", AgentStatSetUp.AgentBaseType.MothershipArm, ShipWeaponConfiguration.WeaponConfigType.AIAlienMedium, FirePointControl.FirePointConfig.AlienMedium));
					arm.GetComponent<AIControl>().Type = AIControl.MoveType.Boss1;
					go.AddComponent<MotherShipArmController>().ArmPrefab = arm;
					go.AddComponent<GuaranteedDrop>().Type = GuaranteedDrop.DropType.LargeShip;
					break;
			}
			// Once the right wall switches it on, it holds its place in the arena.
			go.GetComponent<AIControl>().Type = AIControl.MoveType.Boss1;
			go.GetComponent<Collider>().size = new Vector3(60, 60, 60);
			go.AddComponent<BossDeathPSHandling>();
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		static void CopyShots(Fire from, Fire to)
		{
			foreach (FieldInfo f in typeof(Fire).GetFields())
				if (f.FieldType == typeof(Rigidbody))
					f.SetValue(to, f.GetValue(from));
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
			// Rockets speed up; the player's fast shots are gone past the right wall.
			if (field.EndsWith("Rocket") || field == "Missle")
				go.AddComponent<Accelerate>();
			if (!go.GetComponent<Projectile>().Hostile())
				go.AddComponent<FastMovingProj>();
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
		public GameObject Ship(string name, string tag, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points)
		{
			GameObject go = Scenes.Prefab(name, typeof(Rigidbody), typeof(Collider), typeof(ShipHP), typeof(ShipWeaponConfiguration), typeof(FirePointControl), typeof(ParticleControllerShip));
			go.tag = tag;
			go.GetComponent<Collider>().size = new Vector3(20, 20, 20);
			go.GetComponent<ShipHP>().AgentBaseType = type;
			go.GetComponent<ShipWeaponConfiguration>().WeaponType = weapons;
			FirePointControl guns = go.GetComponent<FirePointControl>();
			guns.FirePointType = points;
			guns.FirePoint = FirePoint;
			guns.Turret = Turret;
			// The shield that takes a shot before the hull; a hostile's, like the hostile, is on
			// layer 9, where the incineration field burns.
			GameObject shield = EngineLoop.Prefab(name + "Shield");
			shield.tag = "Shield";
			shield.AddComponent<Collider>().size = new Vector3(30, 30, 30);
			shield.AddComponent<ShieldController>();
			shield.transform.parent = go.transform;
			if (tag == "HostileAgent")
				go.layer = shield.layer = 9;
			return go;
		}

		public Rigidbody Player(string name, FirePointControl.FirePointConfig points)
		{
			GameObject go = Ship(name, "Ally", AgentStatSetUp.AgentBaseType.Player, ShipWeaponConfiguration.WeaponConfigType.Player, points);
			FirePointControl guns = go.GetComponent<FirePointControl>();
			guns.AI = false;
			guns.Fire = true;
			go.AddComponent<PlayerControl>();
			// The engine glow and its light, which the particle option scales or leaves out.
			go.AddComponent<ParticleSystemAdd>().UseCustomScale = true;
			go.AddComponent<ParticleSystemScaleController>().NewScale = 0.5f;
			go.AddComponent<LightAdd>();
			PlayerAbilityHandler ability = go.AddComponent<PlayerAbilityHandler>();
			ability.EMP = Field("EMP", typeof(EMPEffector), 300);
			ability.IncinerationField = Field("IncinerationField", typeof(IncinerationField), 30);
			ability.DefenceDrone = Drone("DefenceDrone", "Ally", AgentStatSetUp.AgentBaseType.AttackDroneWeak, ShipWeaponConfiguration.WeaponConfigType.AllyAttackDrone, FirePointControl.FirePointConfig.DefenceDrones);
			ability.AssualtDrones = Drone("AssualtDrones", "Ally", AgentStatSetUp.AgentBaseType.AttackDroneWeak, ShipWeaponConfiguration.WeaponConfigType.AllyAttackDrone, FirePointControl.FirePointConfig.AttackDrones);
			ability.ShieldDrones = Drone("ShieldDrones", "Ally", AgentStatSetUp.AgentBaseType.ShieldDrone, ShipWeaponConfiguration.WeaponConfigType.AllyAttackDrone, FirePointControl.FirePointConfig.DefenceDrones);
			ability.OrbiterGO = Scenes.Prefab("Orbiter", typeof(OrbiterControl));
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

		Rigidbody Drone(string name, string tag, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points)
		{
			GameObject go = Ship(name, tag, type, weapons, points);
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

		public Rigidbody Hostile(string name, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points, bool vertical = false, bool drops = true)
		{
			GameObject go = AI(name, "HostileAgent", type, weapons, points, vertical);
			if (drops)
				go.AddComponent<ItemGenerator>();
			Scenes.Wire(go);
			return go.GetComponent<Rigidbody>();
		}

		// Allies come in from the left, where no wall switches them on, facing right.
		public Rigidbody Ally(string name, AgentStatSetUp.AgentBaseType type, ShipWeaponConfiguration.WeaponConfigType weapons, FirePointControl.FirePointConfig points)
		{
			GameObject go = AI(name, "Ally", type, weapons, points);
			go.GetComponent<FirePointControl>().FacingLeft = false;
			go.GetComponent<ConstantMovement>().Left = false;
			Scenes.Wire(go);
			return On(go.GetComponent<Rigidbody>());
		}

		// A ship that starts switched on, as the right wall would leave it: its AIControl moves
		// it and its guns fire.
		public static Rigidbody On(Rigidbody ship)
		{
			ship.GetComponent<ConstantMovement>().Active = true;
			ship.GetComponent<AIControl>().Active = true;
			ship.GetComponent<FirePointControl>().Fire = true;
			return ship;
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
			// A ship crossing the arena vertically (its own move type is kept when the spawner's
			// draw names none) fires only between the side walls and is gone once far off the top
			// or bottom.
			s.AIDroneVertical.GetComponent<AIControl>().Type = AIControl.MoveType.VertStraight;
			s.AIDroneVertical.gameObject.AddComponent<SpecialGunControl>();
			s.AIDroneVertical.gameObject.AddComponent<OutOfBoundsRemoval>();
			return go;
		}
	}
}
