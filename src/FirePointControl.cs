/*
 * Builds a ship's weapon mounts once at start from a chosen layout, then switches them on and off
 * with a shared Fire flag. Start picks a layout by FirePointType. For each mount it calls
 * CreateFirePoint or CreateTurret with the projectile and fire types from ShipWeaponConfiguration,
 * a local offset, a zero-based slot and a stat type. The two capital layouts instead configure the
 * FirePoint and Fire components on this same object. Spawned mounts take their stats from the
 * player's equipped items when AI is false, and from AIWeaponStatsSetUp otherwise. EMPHit clears
 * Fire for a while, and defence drones copy Fire from the ship above them every frame.
 */
using UnityEngine;

public class FirePointControl : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned by CreateFirePoint; it must carry Fire and FirePoint components, because their
    /// fields are set right after the clone.
    /// </summary>
    public GameObject FirePoint;
    /// <summary>
    /// Prefab cloned by CreateTurret, with the same Fire and FirePoint requirement.
    /// </summary>
    public GameObject Turret;
    /// <summary>
    /// Mount layouts handled in Start; a value with no case there, such as G3, creates no mounts
    /// and leaves this object's own components unchanged.
    /// </summary>
    public enum FirePointConfig
    {
        G1, G2Cresent, G3Human, G3AlienLight, G3, AlienMedium, G4AdvHuman, G4HumanAdvLight, T1DroneCarrier, T2HumanBomber, T4, T5Overseer, DefenceDrones, AttackDrones, AllyOverseer, CapitalTurretTriple,CapitalTurretLarge
    }
    public FirePointConfig FirePointType;

    /// <summary>
    /// Stat keys passed to AIWeaponStatsSetUp.GetStat for the AI mount in the matching slot:
    /// Weapon1 goes with W1, FT1 and slot 0, Weapon2 with W2, FT2 and slot 1, and so on.
    /// </summary>
    public AIWeaponStatsSetUp.WeaponType Weapon1;
    public AIWeaponStatsSetUp.WeaponType Weapon2;
    public AIWeaponStatsSetUp.WeaponType Weapon3;
    public AIWeaponStatsSetUp.WeaponType Weapon4;
    public AIWeaponStatsSetUp.WeaponType Weapon5;
    public AIWeaponStatsSetUp.WeaponType Weapon6;
    public AIWeaponStatsSetUp.WeaponType Weapon7;
    public AIWeaponStatsSetUp.WeaponType Weapon8;
    

    /// <summary>
    /// Chooses the stat source for every mount made in Start and is copied into each mount's Fire
    /// component, so set it before Start runs; later changes do not reach existing mounts.
    /// </summary>
    public bool AI = true;
    public bool FacingLeft = true;
    /// <summary>
    /// Firing switch for this ship: cleared by EMPHit, set by EMPEnds and, for DefenceDrones,
    /// overwritten each frame from the grandparent.
    /// </summary>
    public bool Fire;
    public bool AlwaysFireRight;

    /// <summary>
    /// Next ID for player fire points. It starts at 1 and advances only in CreateFirePoint's player
    /// branch, so a player G4AdvHuman ship gets IDs 1, 2, 3 and 4 in call order, and turrets get
    /// none.
    /// </summary>
    private int FirePointCount = 1;

    /// <summary>
    /// Runs once. Every layout that spawns mounts needs ShipWeaponConfiguration on this object, and
    /// each argument reads it again. Offsets are local to this object, so mirrored pairs such as x
    /// = 12.5 and x = -12.5 in G2Cresent sit symmetrically about its centre and scale with it.
    /// </summary>
    void Start()
    {
        switch (FirePointType)
        {
            case FirePointConfig.G1:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(0, 0, -12.5f), 0, Weapon1);
                break;
            case FirePointConfig.G2Cresent:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(12.5f, 0, -4.5f), 0, Weapon1);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-12.5f, 0, -4.5f), 1, Weapon2);
                break;
            case FirePointConfig.G3Human:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(0, 0, -11), 0, Weapon1);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(7, 0, 3), 1, Weapon2);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(-7, 0, 3), 2, Weapon3);
                break;
            case FirePointConfig.G3AlienLight:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(0, 4.6f, -12.6f), 0, Weapon1);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(4.5f, -3, -12), 1, Weapon2);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(-4.5f, -3, -12), 2, Weapon3);
                break;
            case FirePointConfig.G4AdvHuman:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(6.5f, 0, -12.5f), 0, Weapon1);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-6.5f, 0, -12.5f), 1, Weapon2);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(16, -2.3f, 1), 2, Weapon3);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W4, GetComponent<ShipWeaponConfiguration>().FT4, new Vector3(-16, -2.3f, 1), 3, Weapon4);
                break;
            case FirePointConfig.G4HumanAdvLight:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(9.5f, 5, 0), 0, Weapon1);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-9.5f, 5, 0), 1, Weapon2);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(9.5f, -5, 0), 2, Weapon3);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W4, GetComponent<ShipWeaponConfiguration>().FT4, new Vector3(-9.5f, -5, 0), 3, Weapon4);
                break;
            // The T layouts and AlienMedium use CreateTurret and the Turret prefab; AlienMedium
            // mixes one turret in slot 0 with two plain fire points in slots 1 and 2.
            case FirePointConfig.T1DroneCarrier:
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(15, 0, -20), 0, Weapon1);
                break;
            case FirePointConfig.AlienMedium:
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(0, 0, -28), 0, Weapon1);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-9.5f, 5, 0), 1, Weapon2);
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(9.5f, -5, 0), 2, Weapon3);
                break;
            case FirePointConfig.T2HumanBomber:
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(30, -1, 17), 0, Weapon1);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-30, -1, 17), 1, Weapon2);
                break;
            case FirePointConfig.T4:
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(12.5f, 0, -4.5f), 0, Weapon1);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-12.5f, 0, -4.5f), 1, Weapon2);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(24.5f, 0, -4.5f), 2, Weapon3);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W4, GetComponent<ShipWeaponConfiguration>().FT4, new Vector3(-24.5f, 0, -4.5f), 3, Weapon4);
                break;
            case FirePointConfig.T5Overseer:
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(20, 0, 52), 0, Weapon1);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-20, 0, 52), 1, Weapon2);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(0, 10, 54), 2, Weapon3);
                break;
            case FirePointConfig.AllyOverseer:
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(14, 10, -48), 0, Weapon1);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W2, GetComponent<ShipWeaponConfiguration>().FT2, new Vector3(-14, 10, -48), 1, Weapon2);
                CreateTurret(GetComponent<ShipWeaponConfiguration>().W3, GetComponent<ShipWeaponConfiguration>().FT3, new Vector3(0, -4, -55), 2, Weapon3);
                break;
            case FirePointConfig.DefenceDrones:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(0, 0, 5.6f), 0, Weapon1);
                break;
            case FirePointConfig.AttackDrones:
                CreateFirePoint(GetComponent<ShipWeaponConfiguration>().W1, GetComponent<ShipWeaponConfiguration>().FT1, new Vector3(0, 0, 5.6f), 0, Weapon1);
                break;
            // The capital layouts spawn nothing. They write a projectile type, targeted firing and
            // four stats from one fixed stat type onto this object's own FirePoint and Fire, and
            // unlike the spawn methods they ignore AI and the equipped items.
            case FirePointConfig.CapitalTurretTriple:
                GetComponent<FirePoint>().ProjType = Projectile.ProjType.AIEneryBallTriple;
                GetComponent<FirePoint>().FireType = Projectile.FireType.Targeted;
                // Stat indices follow the same order as in the spawn methods: 1 damage, 2 refire,
                // 3 muzzle velocity, 4 spread size.
                GetComponent<Fire>().Damage = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallMultiCapital, 1);
                GetComponent<Fire>().Refire = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallMultiCapital, 2);
                GetComponent<Fire>().MuzzleVel = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallMultiCapital, 3);
                GetComponent<Fire>().SpreadSize = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallMultiCapital, 4);
                break;
            case FirePointConfig.CapitalTurretLarge:
                GetComponent<FirePoint>().ProjType = Projectile.ProjType.AIEnergyBallLarge;
                GetComponent<FirePoint>().FireType = Projectile.FireType.Targeted;
                GetComponent<Fire>().Damage = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallLargeCapital, 1);
                GetComponent<Fire>().Refire = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallLargeCapital, 2);
                GetComponent<Fire>().MuzzleVel = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallLargeCapital, 3);
                GetComponent<Fire>().SpreadSize = AIWeaponStatsSetUp.GetStat(AIWeaponStatsSetUp.WeaponType.EnergyBallLargeCapital, 4);
                break;
        }
    }

    void Update()
    {
        // Only DefenceDrones do any work per frame; every other layout leaves Fire to EMPHit and
        // outside callers.
        switch (FirePointType)
        {
            case FirePointConfig.DefenceDrones:
                // Each link is null-checked, so a drone with no parent, no grandparent, or a
                // grandparent without FirePointControl keeps its own Fire value instead of
                // throwing.
                if (transform.parent != null && transform.parent.parent != null && transform.parent.parent.GetComponent<FirePointControl>() != null)
                {
                    // While the link holds, this copy overrides any local change to Fire on the
                    // next frame, including one made by EMPHit on the drone itself.
                    Fire = transform.parent.parent.GetComponent<FirePointControl>().Fire;
                }
                break;
        }
    }

    /// <summary>
    /// Spawns one plain fire point as a child of this object. WeaponSlot indexes the equipped-items
    /// row for player ships, and WeaponType picks the AI stats.
    /// </summary>
    void CreateFirePoint(Projectile.ProjType Type,Projectile.FireType FireType, Vector3 Offset, int WeaponSlot, AIWeaponStatsSetUp.WeaponType WeaponType)
    {
        // Created at this object's position, then parented and moved, so the final spot is Offset
        // in this object's local space.
        GameObject FP = (GameObject)Instantiate(FirePoint, transform.position, new Quaternion());
        FP.transform.parent = transform;
        FP.transform.localPosition = new Vector3(Offset.x, Offset.y, Offset.z);
        FP.GetComponent<Fire>().AI = AI;
        FP.GetComponent<FirePoint>().ProjType = Type;
        FP.GetComponent<FirePoint>().FireType = FireType;
        // Player mounts read damage, refire and muzzle velocity from columns 2, 3 and 4 of the
        // equipped row for WeaponSlot; spread size is not set here, so it keeps the prefab's
        // value.
        if (!AI)
        {
            FP.GetComponent<Fire>().Damage = InvenControl.EquippedItems[WeaponSlot, 2];
            FP.GetComponent<Fire>().Refire = InvenControl.EquippedItems[WeaponSlot, 3];
            FP.GetComponent<Fire>().MuzzleVel = InvenControl.EquippedItems[WeaponSlot, 4];
            FP.GetComponent<FirePoint>().FirePointID = FirePointCount;//placing track ID of type 1
            FirePointCount++;
        }
        else
        {
            // AI mounts read all four stats from GetStat, indices 1 to 4 in the order damage,
            // refire, muzzle velocity, spread.
            FP.GetComponent<Fire>().Damage = AIWeaponStatsSetUp.GetStat(WeaponType, 1);
            FP.GetComponent<Fire>().Refire = AIWeaponStatsSetUp.GetStat(WeaponType, 2);
            FP.GetComponent<Fire>().MuzzleVel = AIWeaponStatsSetUp.GetStat(WeaponType, 3);
            FP.GetComponent<Fire>().SpreadSize = AIWeaponStatsSetUp.GetStat(WeaponType, 4);
        }
    }

    /// <summary>
    /// Works like CreateFirePoint but clones Turret and assigns no FirePointID, so turrets do not
    /// advance FirePointCount.
    /// </summary>
    void CreateTurret(Projectile.ProjType Type, Projectile.FireType FireType, Vector3 Offset, int WeaponSlot, AIWeaponStatsSetUp.WeaponType WeaponType)
    {
        GameObject FP = (GameObject)Instantiate(Turret, transform.position, new Quaternion());
        FP.transform.parent = transform;
        FP.transform.localPosition = new Vector3(Offset.x, Offset.y, Offset.z);
        FP.GetComponent<Fire>().AI = AI;
        FP.GetComponent<FirePoint>().ProjType = Type;
        FP.GetComponent<FirePoint>().FireType = FireType;
        if (!AI)
        {
            FP.GetComponent<Fire>().Damage = InvenControl.EquippedItems[WeaponSlot, 2];
            FP.GetComponent<Fire>().Refire = InvenControl.EquippedItems[WeaponSlot, 3];
            FP.GetComponent<Fire>().MuzzleVel = InvenControl.EquippedItems[WeaponSlot, 4];
        }
        else
        {
            FP.GetComponent<Fire>().Damage = AIWeaponStatsSetUp.GetStat(WeaponType, 1);
            FP.GetComponent<Fire>().Refire = AIWeaponStatsSetUp.GetStat(WeaponType, 2);
            FP.GetComponent<Fire>().MuzzleVel = AIWeaponStatsSetUp.GetStat(WeaponType, 3);
            FP.GetComponent<Fire>().SpreadSize = AIWeaponStatsSetUp.GetStat(WeaponType, 4);
        }

    }

    /// <summary>
    /// Stops firing for Duration seconds by scheduling EMPEnds through Invoke by name, and passes
    /// the same duration to ShipHP on this object. Each hit schedules its own EMPEnds, so when hits
    /// overlap, the earliest one to expire turns firing back on.
    /// </summary>
    public void EMPHit(float Duration)
    {
        Fire = false;
        Invoke("EMPEnds", Duration);
        GetComponent<ShipHP>().EMPInEffect(Duration);
    }

    /// <summary>
    /// Sets Fire to true whatever it was before the hit; renaming this method breaks the string
    /// passed to Invoke.
    /// </summary>
    void EMPEnds()
    {
        Fire = true;
    }
}
