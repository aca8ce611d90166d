/*
 * Drives combat scenes through the Play and Find helpers. Each test boots the game, sets Globals
 * and InvenControl fields directly, loads a level, then advances frames with wait, key, hold and
 * mouse commands and checks ships, projectiles, scenes and saved progress. Level sets what the
 * level select would set before loading. Until steps time in 0.1-second waits until a condition
 * holds. Player, Hostile and Beside look up or pin the ships under test, and Player and Hostile
 * search again on every read.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Combat levels, built by the host's one combat builder and played through its frame loop.
public class CombatTests
{
	// Starts the game, chooses English and loads the level as the level select's Play does.
	static void Level(string name, float generator = 0)
	{
		Play.Start();
		Play.Do("click Eng");
		// Reads names shaped like C3L8: the character at index 1 is the chapter digit and the one
		// at index 3 is the level digit, so "C3L8" gives chapter 3, level 8. Only one-digit
		// chapters and levels fit.
		Globals.Chapter = name[1] - '0';
		Globals.Level = name[3] - '0';
		// Row 8 of EquippedItems is the generator: column 1 takes its code (see the list in
		// TheAbilitiesActOnSpace), and column 2 is set to 10.
		InvenControl.EquippedItems[8, 1] = generator;
		InvenControl.EquippedItems[8, 2] = 10;
		Application.LoadLevel(name);
		// One 0.1-second step lets the deferred LoadLevel take effect before the scene name is
		// checked.
		Play.Do("wait 0.1");
		Assert.Equal(name, Play.Scene);
	}

	static Rigidbody Player { get { return Camera.main.GetComponent<PlayerShipConstructor>().Player; } }
	/// <summary>
	/// The first ShipHP tagged HostileAgent, or null when there is none. Each read searches again.
	/// </summary>
	static ShipHP Hostile { get { return Find.All<ShipHP>().FirstOrDefault(s => s.tag == "HostileAgent"); } }

	static void Until(System.Func<bool> done, float seconds)
	{
		// Checks done before each 0.1-second step and stops after the given game time, so 40
		// allows at most 400 steps. It asserts nothing, so callers check the outcome themselves.
		for (float t = 0; t < seconds && !done(); t += 0.1f)
			Play.Do("wait 0.1");
	}

	[Fact]
	public void AWonLevelRaisesProgressAndOpensTheNext()
	{
		Play.Start();
		// Walks the real menus: language, Play into the prologue, a 1.5 s wait before Return
		// leaves it, then level 1's briefing and its Play.
		Play.Do("click Eng", "click Play", "wait 1.5", "key Return", "click L1", "click Play");
		Assert.Equal("C1L1", Play.Scene);
		Assert.True(Play.Drawn("60/60"));
		// The player outlasts the hostile's fire, so the level ends in a win.
		ShipHP player = Player.GetComponent<ShipHP>();
		// Setting both current and maximum health to a million keeps the player alive for the 40 s
		// Until allows.
		player.Health = player.MaxHealth = 1e6f;
		Until(() => Play.Scene == "Inventory", 40);
		Play.Do("wait 0.1");
		Assert.Equal("Inventory", Play.Scene);
		// Progress rises from the 11 a new game saves to 12, both in Globals and in the saved
		// prefs.
		Assert.Equal(12, Globals.PlayerProgress);
		Assert.Equal(12, PlayerPrefs.GetInt("Progress"));
		Play.Do("key Escape", "wait 0.1");
		// A locked level's button is drawn with zero width, so a positive width shows L2 is now
		// open.
		Assert.True(Find.Draw("L2").Rect.width > 0);
	}

	[Fact]
	public void ALostLevelKeepsProgress()
	{
		Level("C1L1");
		int progress = Globals.PlayerProgress;
		// Health is set to 0 directly, with no damage call. One frame later the player ship is
		// gone.
		Player.GetComponent<ShipHP>().Health = 0;
		Play.Do("wait 0.1");
		Assert.True(Player == null);
		Play.Do("wait 3.5");
		Assert.Equal("Inventory", Play.Scene);
		Assert.Equal(progress, Globals.PlayerProgress);
	}

	[Theory]
	[InlineData("C1L8", "Epilogue")]
	[InlineData("C5L8", "C5L9")]
	[InlineData("C5L9", "Epilogue")]
	[InlineData("C2L3", "Inventory")]
	public void AWonLevelGoesOnToItsNextScene(string level, string next)
	{
		Level(level);
		// Every hostile is shot down, the chapter end's large ship and its escorts too.
		Until(() => { foreach (ShipHP s in Find.All<ShipHP>().Where(s => s.tag == "HostileAgent")) s.Health = 0; return Play.Scene != level; }, 12);
		Assert.Equal(next, Play.Scene);
		// The ended level's track gives way to the next scene's, the same track included.
		Play.Do("wait 0.5");
		// A music controller must exist in the new scene, even where the next scene plays the same
		// track as the level.
		Assert.NotNull(Find.One<MusicGOController>());
	}

	[Fact]
	public void AShotHitsOnlyTheOtherSideAndTheShieldFirst()
	{
		Level("C1L1");
		Fire gun = Find.One<Fire>();
		ShipHP player = Player.GetComponent<ShipHP>(), hostile = Hostile;
		player.Shield = player.MaxShield = 10;
		hostile.Shield = hostile.MaxShield = 10;
		Vector3 p = player.transform.position, h = hostile.transform.position;

		// Each side's bullet spawns on its own ship. After one 0.02 s step neither ship has lost
		// shield or hull, so a shot passes through its own side.
		Object.Instantiate(gun.BasicBullet, p, Quaternion.identity).GetComponent<Projectile>().Damage = 4;
		Object.Instantiate(gun.AIBulletWeak, h, Quaternion.identity).GetComponent<Projectile>().Damage = 4;
		Play.Do("wait 0.02");
		// The shield is compared to one decimal place, which leaves room for regeneration during
		// the step.
		Assert.Equal(10, player.Shield, 1);
		Assert.Equal(player.MaxHealth, player.Health);
		Assert.Equal(10, hostile.Shield, 1);
		Assert.Equal(hostile.MaxHealth, hostile.Health);

		// A hostile's shield, too, takes the hit before its hull.
		Object.Instantiate(gun.BasicBullet, hostile.transform.position, Quaternion.identity).GetComponent<Projectile>().Damage = 4;
		Play.Do("wait 0.02");
		// A 4-point hit takes the shield from 10 to 6 and leaves the hull untouched.
		Assert.Equal(6, hostile.Shield, 0);
		Assert.Equal(hostile.MaxHealth, hostile.Health);

		Object.Instantiate(gun.AIBulletWeak, p, Quaternion.identity).GetComponent<Projectile>().Damage = 4;
		Play.Do("wait 0.02");
		Assert.Equal(6, player.Shield, 0);
		Assert.Equal(player.MaxHealth, player.Health);

		// With the shield and its regeneration at zero, the next 4-point hit lands on the hull.
		player.Shield = player.ShieldRegen = 0;
		Object.Instantiate(gun.AIBulletWeak, p, Quaternion.identity).GetComponent<Projectile>().Damage = 4;
		Play.Do("wait 0.02");
		Assert.Equal(player.MaxHealth - 4, player.Health);
	}

	[Fact]
	public void ADestroyedShipDropsIntoTheInventoryOnce()
	{
		Level("C1L1");
		Globals.DropRate = 1;
		int before = InvenControl.InvenTotal;
		ShipHP hostile = Hostile;
		// Two lethal hits in a row must count as one destruction: with DropRate 1, the inventory
		// grows by exactly one.
		hostile.Damaged(1000);
		hostile.Damaged(1000);
		Play.Do("wait 0.1");
		Assert.True(hostile == null);
		Assert.Equal(before + 1, InvenControl.InvenTotal);
		Until(() => Play.Scene == "Inventory", 5);
		Play.Do("wait 0.1");
		// Destroying this hostile ends C1L1 in a win, so progress reaches 12.
		Assert.Equal(12, Globals.PlayerProgress);
	}

	[Fact]
	public void ThePlayerMovesByKeysAndMouseInsideTheWalls()
	{
		Level("C1L1");
		// A near-unkillable hostile keeps the level from ending mid-test.
		Hostile.Health = Hostile.MaxHealth = 1e6f;
		float x = Player.transform.position.x;
		Play.Do("hold D 0.5");
		// Half a second of D must move the player more than 10 units to the right.
		Assert.True(Player.transform.position.x > x + 10);
		// Placed at x 250 and pushed right for 2 s, the player must stay short of the right wall.
		Player.transform.position = new Vector3(250, 0, 0);
		Play.Do("hold D 2");
		Assert.True(Player.transform.position.x < Camera.main.GetComponent<ArenaConstructor>().wallR.transform.position.x);
		// The mouse at (640, 100), the horizontal centre of the 1280-wide screen, must bring the
		// player up past y 50 and back to within 20 of x 0.
		Play.Do("mouse 640 100 6");
		Assert.True(Player.transform.position.y > 50);
		Assert.True(System.Math.Abs(Player.transform.position.x) < 20);

		// A heavy hull brings the speed stat down to 4, a tenth of that a frame.
		InvenControl.EquippedItems[6, 3] = 10;
		// Reloading C1L1 rebuilds the player with the heavier hull set in row 6, column 3. The
		// slower ship then covers only 5 to 15 units in 0.5 s.
		Application.LoadLevel("C1L1");
		Play.Do("wait 0.1");
		x = Player.transform.position.x;
		Play.Do("hold D 0.5");
		Assert.InRange(Player.transform.position.x - x, 5, 15);
	}

	[Fact]
	public void PauseStopsTimeAndItsMenuSetsVolumesAndQuits()
	{
		Level("C1L1");
		int progress = Globals.PlayerProgress;
		// Escape pauses the game. A full second of waiting must then leave the hostile exactly
		// where it was.
		Play.Do("key Escape");
		Assert.True(Globals.Pause);
		Vector3 at = Hostile.transform.position;
		Play.Do("wait 1");
		Assert.Equal(at, Hostile.transform.position);
		Play.Do("click Opt");
		// The bars are sorted top to bottom, so index 1 is the second bar, the music bar. A click
		// 2 px inside its left end sets the music volume to 0.
		GUIDraw bar = Find.Draws("BarBG").OrderBy(b => b.Rect.y).ElementAt(1);
		Play.Do("click " + (bar.Rect.x + 2) + " " + bar.Rect.center.y);
		Assert.Equal(0f, Globals.MusicVol);
		// Back on the pause menu, its buttons do not reach the hidden sliders.
		Play.Do("click Back", "click Play");
		Assert.False(Globals.Pause);
		// Effects volume still at 1 shows that the Back and Play clicks did not reach the hidden
		// effects slider.
		Assert.Equal(1f, Globals.EffectsVol);
		Play.Do("key Escape", "click Quit", "wait 0.1");
		Assert.Equal("Inventory", Play.Scene);
		// Quitting from the pause menu returns to Inventory without raising progress.
		Assert.Equal(progress, Globals.PlayerProgress);
	}

	// Holds the hostile still beside the player.
	static ShipHP Beside()
	{
		ShipHP hostile = Hostile;
		// The hostile sits 5 units to the right with movement and AI disabled, so area abilities
		// reach it and it stays put.
		hostile.transform.position = Player.transform.position + new Vector3(5, 0, 0);
		hostile.GetComponent<ConstantMovement>().enabled = false;
		hostile.GetComponent<AIControl>().enabled = false;
		return hostile;
	}

	[Fact]
	public void TheAbilitiesActOnSpace()
	{
		// Generator codes: 3 EMP, 4 shield boost, 5 defence drones, 8 incineration field.
		Level("C1L1", 3);
		ShipHP target = Beside();
		// Its guns are switched on so the EMP has something to switch off.
		target.GetComponent<FirePointControl>().Fire = true;
		Play.Do("key Space");
		Assert.NotNull(Find.One<EMPEffector>());
		Assert.False(target.GetComponent<FirePointControl>().Fire);

		// Each Level call restarts the game, so each generator is tried on a fresh state.
		Level("C1L1", 4);
		ShipHP player = Player.GetComponent<ShipHP>();
		player.MaxShield = 20;
		Play.Do("key Space");
		// The boost fills the shield up to its maximum of 20.
		Assert.Equal(20, player.Shield);

		Level("C1L1", 5);
		Play.Do("key Space", "wait 0.5");
		// Three drones orbiting at speed 25, each parented through an orbiter object to the player
		// ship.
		Assert.Equal(3, Find.All<OrbitController>().Length);
		Assert.Equal(25, Find.One<OrbitController>().transform.parent.GetComponent<OrbiterControl>().OrbitSpeed);
		Assert.True(Find.All<OrbitController>().All(d => d.transform.parent.parent == Player.transform));

		Level("C1L1", 8);
		target = Beside();
		Play.Do("key Space", "wait 0.5");
		Assert.NotNull(Find.One<IncinerationField>());
		// The field may destroy the target outright, so either null or lost health passes.
		Assert.True(target == null || target.Health < target.MaxHealth);
	}

	[Fact]
	public void SpawnerLevelsSendAlliesAndEnemies()
	{
		Level("C1L5");
		// The player's guns are off, so the shots at the hostiles are the allies'.
		Player.GetComponent<FirePointControl>().Fire = false;
		// 13 s gives the spawners time to send allies.
		Play.Do("wait 13");
		// Allies are the ShipHPs tagged Ally, minus the player's own ship, which carries
		// PlayerControl.
		ShipHP[] allies = Find.All<ShipHP>().Where(s => s.tag == "Ally" && s.GetComponent<PlayerControl>() == null).ToArray();
		Assert.NotEmpty(allies);
		Assert.True(Globals.ActiveAllyAgents > 0);
		Assert.All(allies, a => Assert.InRange(a.transform.position.x, -410, 10));
		// At least one projectile must be non-hostile; with the player's guns off, that is an
		// ally's shot.
		Assert.Contains(Find.All<Projectile>(), p => !p.Hostile());
	}

	[Fact]
	public void C3L8sSpawnerTimersCountFromTheLevelsStart()
	{
		// Forty seconds in the menus first: the level's thirty-second timers are not yet up.
		Play.Start();
		Play.Do("click Eng", "wait 40");
		Globals.Chapter = 3;
		Globals.Level = 8;
		Application.LoadLevel("C3L8");
		Play.Do("wait 10");
		Assert.Equal("C3L8", Play.Scene);
		// Between 5 and 12 ships and no vertical movers after 10 s in the level.
		Assert.InRange(Find.All<ShipHP>().Length, 5, 12);
		Assert.Null(Find.All<ConstantMovementVertical>().FirstOrDefault());
	}

	[Fact]
	public void AIShipsStartEitherWayAndZigTowardTheirSide()
	{
		Level("C3L8");
		Rigidbody prefab = Camera.main.GetComponent<SpawnerController>().SpawnerTop.GetComponent<CombatSpawner>().AIDroneVertical;
		// Twenty copies leave room for both starting directions to show among them.
		AIControl[] drones = Enumerable.Range(0, 20).Select(i => ((Rigidbody)Object.Instantiate(prefab, Vector3.zero, Quaternion.identity)).GetComponent<AIControl>()).ToArray();
		Play.Do("wait 0.1");
		Assert.Contains(drones, d => d.MovingUp);
		Assert.Contains(drones, d => !d.MovingUp);
		foreach (AIControl d in drones)
		{
			// Each drone is forced into the vertical zig pattern, heading left and active, and
			// must be left of x -5 after 0.5 s.
			d.Type = AIControl.MoveType.VertZig;
			d.MovingLeft = true;
			d.Active = true;
		}
		Play.Do("wait 0.5");
		Assert.All(drones, d => Assert.True(d.transform.position.x < -5));
	}

	[Fact]
	public void TheAllyAlienShipGetsItsOwnStats()
	{
		Play.Start();
		Play.Do("click Eng");
		Globals.PlayerProgress = 60;
		// At progress 60, three steps forward from the first ship land on the ally alien ship.
		Globals.ChangeShip(true); Globals.ChangeShip(true); Globals.ChangeShip(true);
		Assert.Equal(Globals.ShipType.PlayerAllyAlien, Globals.PlayerShipType);
		Application.LoadLevel("C2L1");
		Play.Do("wait 0.1");
		// Its base shield size, 1.2, plus the fitted shield's.
		Assert.Equal(1.2f, Player.GetComponent<ShipHP>().ShieldSize - InvenControl.EquippedItems[7, 3], 2);
	}
}
