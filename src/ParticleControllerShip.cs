/*
 * Spawns and controls a ship's particle effects. On Start it picks local engine offsets from the
 * layout type, creates engine exhaust copies as children of the ship, and creates two damage
 * systems with emission off. Each damage system gets this ship and a random GenPos offset through
 * its PseudoParent component. Other scripts then switch the damage systems with
 * ToggleParticleSystems, stop the exhaust with DisableEngineEffects and fire one-shot destruction
 * effects with ActivateSubDeath. The instances made in Start are the state those later calls act
 * on, so the calls only have an effect after Start has run.
 */
using UnityEngine;

public class ParticleControllerShip : MonoBehaviour {

    // Particle types
    private enum PsType
    {
        /// <summary>
        /// Selects which damage system GenPos builds an offset for; both values go through the same
        /// formula.
        /// </summary>
        Ps25,
        Ps50
    }

    /// <summary>
    /// Set in the Inspector; it decides both the engine offsets and how many engine copies Start
    /// creates. Any type without a case gets no engines and keeps zero damage-system positions.
    /// </summary>
    public Globals.ShipType PSLayoutType;   // select a preset layout

    /// <summary>
    /// Exhaust prefab copied for most engines; when it is unassigned no layout creates any engine,
    /// because every case checks it first.
    /// </summary>
    public ParticleSystem EnginePS1;
    /// <summary>
    /// Second exhaust prefab, used only by the AIAlienMercLight and AIAlienOverseer layouts for
    /// their outer engines, and only when EnginePS1 is also set.
    /// </summary>
    public ParticleSystem EnginePS2;

	
	// Various particle systems
	public ParticleSystem PS50;
	/// <summary>
	/// Prefabs for the two damage systems; each must carry a PseudoParent component, since Start
	/// sets its Parent and Offset without a null check.
	/// </summary>
	public ParticleSystem PS25;
    /// <summary>
    /// One-shot destruction prefabs spawned by ActivateSubDeath; the second and third only appear
    /// if the first is assigned.
    /// </summary>
    public ParticleSystem SubDeath1;
    public ParticleSystem SubDeath2;
    public ParticleSystem SubDeath3;
    /// <summary>
    /// Engine copies created in Start and parented to the ship; slots a layout does not use stay
    /// null, which DisableEngineEffects checks for each one.
    /// </summary>
    private ParticleSystem Engine1;
    private ParticleSystem Engine2;
    private ParticleSystem Engine3;
    private ParticleSystem Engine4;

    
    /// <summary>
    /// Runtime damage-system instances, not parented to the ship; each stays null when its prefab
    /// is unassigned, which ToggleParticleSystems checks.
    /// </summary>
    private ParticleSystem ps50;
    private ParticleSystem ps25;

    /// <summary>
    /// Light prefab spawned with the sub-death effects, also only when SubDeath1 is set.
    /// </summary>
    public Light SubDeathLight;

    /// <summary>
    /// World-space spawn points for the damage systems, copied from the ship position in Start.
    /// PlayerHuman and any layout without a case leave them at the zero vector, so those instances
    /// are created at the world origin.
    /// </summary>
    private Vector3 Pos50;
    private Vector3 Pos25;
    /// <summary>
    /// Engine offsets in the ship's local space, applied to each engine copy after it is parented.
    /// </summary>
    private Vector3 PosE1;
    private Vector3 PosE2;
    private Vector3 PosE3;
    private Vector3 PosE4;
    /// <summary>
    /// Offsets added to the ship position by ActivateSubDeath; Start sets all three to the zero
    /// vector, so every sub-death effect appears at the ship's own position.
    /// </summary>
    private Vector3 PosSubD1;
    private Vector3 PosSubD2;
    private Vector3 PosSubD3;
    /// <summary>
    /// Per-axis bounds that GenPos uses to build the random damage-system offset.
    /// </summary>
    public float xMin;
    public float xMax;
    public float yMin;
    public float yMax;
    public float zMin;
    public float zMax;

    public float ps50Total = 1;
    public float ps25Total = 1;
	// Function called on object creation to load effects
	private void Start ()
	{
        PosSubD1 = new Vector3();
        PosSubD2 = new Vector3();
        PosSubD3 = new Vector3();

        // This first pass only records positions; the second switch below creates the engines from
        // them, so a new layout needs a case in both.
        switch (PSLayoutType)
        {
            case Globals.ShipType.PlayerHuman:
                PosE1 = new Vector3(1.05f, 0.6f, 13.5f);
                PosE2 = new Vector3(-1.05f, 0.6f, 13.5f);
                break;
            case Globals.ShipType.PlayerAdvHuman:
                // The ship's world position captured once in Start; later movement of the ship
                // does not update these.
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 1.4f, 20f);
                break;
            case Globals.ShipType.AIHuman:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(1.05f, 0.6f, 13.5f);
                PosE2 = new Vector3(-1.05f, 0.6f, 13.5f);
                break;
            case Globals.ShipType.PlayerHumanAdvLight:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 1f, 8f);
                PosE2 = new Vector3(-1f, -0.75f, 8);
                PosE3 = new Vector3(1f, -0.75f, 8);
                break;
            case Globals.ShipType.AIHumanBomber:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(-19, -2.9f, 15f);
                PosE2 = new Vector3(19, -2.9f, 15f);
                break;
            case Globals.ShipType.AIDroneType1:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 0, 9);
                break;
            case Globals.ShipType.AIDroneType2:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 0, 6);
                break;
            case Globals.ShipType.AIAlienCresent:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 0, 5);
                break;
            case Globals.ShipType.AIAlienMercLight:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 0, 9.5f);
                PosE2 = new Vector3(0, 9.5f, 9.5f);
                PosE3 = new Vector3(-8.5f, -4.5f, 9.5f);
                PosE4 = new Vector3(8.5f, -4.5f, 9.5f);
                break;
            case Globals.ShipType.AlienMedium:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(-6, 0, 20f);
                PosE2 = new Vector3(6, 0, 20f);
                break;
            case Globals.ShipType.AIDroneCarrier:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(0, 0, 48);
                break;
            case Globals.ShipType.AIAlienOverseer:
                Pos50 = transform.position;
                Pos25 = transform.position;
                // The Overseer's engines are paired per side: PosE1 and PosE3 at x 30 and -30 take
                // EnginePS1, while PosE2 and PosE4 at x 38 and -38 take EnginePS2.
                PosE1 = new Vector3(30, 0, 50);
                PosE2 = new Vector3(38, 0, 50f);
                PosE3 = new Vector3(-30, 0, 50f);
                PosE4 = new Vector3(-38, 0, 50f);
                break;
            case Globals.ShipType.AllyAlien:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(5.5f, 0f, 5f);
                PosE2 = new Vector3(-5.5f, 0f, 5f);
                break;
            case Globals.ShipType.AlienLargeCommand:
                Pos50 = transform.position;
                Pos25 = transform.position;
                PosE1 = new Vector3(22, 5, 180);
                PosE2 = new Vector3(-22, 5, 180);
                break;
        }

        // Each copy is spawned at the ship's position and rotation, then parented and moved to its
        // offset. localPosition must be set after parenting, or the offset would be measured from
        // the world origin instead of the ship.
        switch (PSLayoutType)
        {
            case Globals.ShipType.PlayerHuman:
                if (EnginePS1 != null)
                {
                    // The non-generic Instantiate clones the whole prefab object and returns it as
                    // Object, so the result is cast back to ParticleSystem.
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    // Emission is switched on explicitly, so the exhaust runs even when the prefab
                    // has it off.
                    Engine1.enableEmission = true;
                    // Assigning transform.parent keeps the copy's world position, rotation and
                    // scale, so by default it does not take on the ship's scale.
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                // Both PlayerHuman engines come from EnginePS1 and sit mirrored at x 1.05 and
                // -1.05.
                if (EnginePS1 != null)
                {
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                }
                break;
            case Globals.ShipType.PlayerAdvHuman:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                break;
            case Globals.ShipType.AIHuman:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                if (EnginePS1 != null)
                {
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                }
                break;
            case Globals.ShipType.PlayerHumanAdvLight:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                if (EnginePS1 != null)
                {
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                }
                if (EnginePS1 != null)
                {
                    Engine3 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine3.enableEmission = true;
                    Engine3.transform.parent = transform;
                    Engine3.transform.localPosition = PosE3;
                }
                break;
            case Globals.ShipType.AIHumanBomber:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                if (EnginePS1 != null)
                {
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                }
                break;
            case Globals.ShipType.AIDroneType1:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                break;
            case Globals.ShipType.AIDroneType2:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                break;
            case Globals.ShipType.AIAlienCresent:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                    // Resetting localScale after parenting makes this exhaust scale with the ship
                    // instead of keeping its prefab size in the world.
                    Engine1.transform.localScale = Vector3.one;
                }
                break;
            case Globals.ShipType.AlienMedium:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                    Engine1.transform.localScale = Vector3.one;
                    // Both AlienMedium engines share one null check, so they appear together or
                    // not at all.
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                    Engine2.transform.localScale = Vector3.one;
                }
                break;
            case Globals.ShipType.AIAlienMercLight:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                    // The three outer engines also need EnginePS2; without it, only the central
                    // EnginePS1 engine at PosE1 is created.
                    if (EnginePS2 != null)
                    {
                        Engine2 = (ParticleSystem)Instantiate(EnginePS2, transform.position, transform.rotation);
                        Engine2.enableEmission = true;
                        Engine2.transform.parent = transform;
                        Engine2.transform.localPosition = PosE2;
                        Engine3 = (ParticleSystem)Instantiate(EnginePS2, transform.position, transform.rotation);
                        Engine3.enableEmission = true;
                        Engine3.transform.parent = transform;
                        Engine3.transform.localPosition = PosE3;
                        Engine4 = (ParticleSystem)Instantiate(EnginePS2, transform.position, transform.rotation);
                        Engine4.enableEmission = true;
                        Engine4.transform.parent = transform;
                        Engine4.transform.localPosition = PosE4;
                    }
                }
                break;
            case Globals.ShipType.AIDroneCarrier:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                break;
            case Globals.ShipType.AIAlienOverseer:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                    if (EnginePS2 != null)
                    {
                        Engine2 = (ParticleSystem)Instantiate(EnginePS2, transform.position, transform.rotation);
                        Engine2.enableEmission = true;
                        Engine2.transform.parent = transform;
                        Engine2.transform.localPosition = PosE2;
                    }
                    if (EnginePS1 != null)
                    {
                        Engine3 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                        Engine3.enableEmission = true;
                        Engine3.transform.parent = transform;
                        Engine3.transform.localPosition = PosE3;
                        if (EnginePS2 != null)
                        {
                            Engine4 = (ParticleSystem)Instantiate(EnginePS2, transform.position, transform.rotation);
                            Engine4.enableEmission = true;
                            Engine4.transform.parent = transform;
                            Engine4.transform.localPosition = PosE4;
                        }
                    }
                    
                }
                break;
            case Globals.ShipType.AllyAlien:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                if (EnginePS1 != null)
                {
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                }
                break;
            case Globals.ShipType.AlienLargeCommand:
                if (EnginePS1 != null)
                {
                    Engine1 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine1.enableEmission = true;
                    Engine1.transform.parent = transform;
                    Engine1.transform.localPosition = PosE1;
                }
                if (EnginePS1 != null)
                {
                    Engine2 = (ParticleSystem)Instantiate(EnginePS1, transform.position, transform.rotation);
                    Engine2.enableEmission = true;
                    Engine2.transform.parent = transform;
                    Engine2.transform.localPosition = PosE2;
                }
                break;
        }


        // The damage systems are created with emission off; ToggleParticleSystems turns them on
        // later.
        if (PS50 != null)
        {
            // Spawned at Pos50 with the ship's rotation but left unparented; its PseudoParent
            // component is given this ship as Parent and a GenPos offset instead.
            ps50 = (ParticleSystem)Instantiate(PS50, Pos50, transform.rotation);
            ps50.enableEmission = false;
            ps50.GetComponent<PseudoParent>().Parent = gameObject;
            // GenPos is called separately for each system, so the two get independent random
            // draws.
            ps50.GetComponent<PseudoParent>().Offset = GenPos(PsType.Ps50);
        }

        if (PS25 != null)
        {
            ps25 = (ParticleSystem)Instantiate(PS25, Pos25, transform.rotation);
            ps25.enableEmission = false;
            ps25.GetComponent<PseudoParent>().Parent = gameObject;
            ps25.GetComponent<PseudoParent>().Offset = GenPos(PsType.Ps25);
        }
	}
	
    /// <summary>
    /// Builds an offset per axis as RandomNumGen.GetFloat of that axis's max, minus its min. For
    /// example, if GetFloat(xMax) returned 3 and xMin were 1, the x offset would be 2.
    /// </summary>
    private Vector3 GenPos(PsType Type)
    {
        switch (Type)
        {
            case PsType.Ps25:
                return new Vector3(RandomNumGen.GetFloat(xMax) - xMin, RandomNumGen.GetFloat(yMax) - yMin,RandomNumGen.GetFloat(zMax) - zMin);
            case PsType.Ps50:
                return new Vector3(RandomNumGen.GetFloat(xMax) - xMin, RandomNumGen.GetFloat(yMax) - yMin, RandomNumGen.GetFloat(zMax) - zMin);
            // Reached only by a PsType value outside the two declared ones, and returns the zero
            // vector.
            default:
                return new Vector3(0, 0, 0);
        }
    }


    /// <summary>
    /// Sets each damage system's emission straight from its flag. Passing false stops new particles
    /// while those already alive finish, and a system that was never created is skipped.
    /// </summary>
    public void ToggleParticleSystems(bool HPSub50, bool HPSub25)
    {
        if (ps50 != null)
        {
            ps50.enableEmission = HPSub50;
        }
        if (ps25 != null)
        {
            ps25.enableEmission = HPSub25;
        }
    }


    /// <summary>
    /// Spawns unparented one-shot effects at the ship's position and rotation, so they stay in
    /// place if the ship keeps moving. Nothing here destroys them or the ship.
    /// </summary>
    public void ActivateSubDeath()
    {
        if (SubDeath1 != null)
        {
            Instantiate(SubDeath1, transform.position + PosSubD1, transform.rotation);

            if (SubDeath2 != null)
            {
                Instantiate(SubDeath2, transform.position + PosSubD2, transform.rotation);
            }
            if (SubDeath3 != null)
            {
                Instantiate(SubDeath3, transform.position + PosSubD3, transform.rotation);
            }
            // The light reuses the PosSubD3 offset instead of having one of its own.
            if (SubDeathLight != null)
            {
                Instantiate(SubDeathLight, transform.position + PosSubD3, transform.rotation);
            }
        }
    }

    /// <summary>
    /// Stops the running engine exhaust and clears both prefab references. Engine particles already
    /// emitted expire on their own, and the engine objects stay attached to the ship.
    /// </summary>
    public void DisableEngineEffects()
    {
        EnginePS1 = null;
        EnginePS2 = null;
        if (Engine1 != null)
        {
            Engine1.enableEmission = false;
        }
        if (Engine2 != null)
        {
            Engine2.enableEmission = false;
        }
        if (Engine3 != null)
        {
            Engine3.enableEmission = false;
        }
        if (Engine4 != null)
        {
            Engine4.enableEmission = false;
        }
    }
}
