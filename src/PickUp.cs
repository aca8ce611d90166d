/*
 * Turns a drop description into a scene object. ItemAcquired takes a world position, one of the
 * seventeen DropType values and a zero-based rarity, and clones the matching prefab from 85
 * Inspector-assigned fields, five per drop type. The outer switch picks the drop type's field set
 * and the inner switch picks the tier within it, so each call spawns at most one object. The
 * component keeps no state between calls beyond these prefab references and holds no reference to
 * anything it spawns, so calls need no set-up and can come in any order.
 */
using UnityEngine;

public class PickUp : MonoBehaviour {
    /// <summary>
    /// Public fields are serialized by Unity and filled in the Inspector. The number after R is the
    /// tier: ItemAcquired clones the R1 field for an incoming Rarity of 0, up to the R5 field for
    /// Rarity 4. A slot left empty is null, and Instantiate raises an error for a null original, so
    /// a drop of that type and tier then spawns nothing.
    /// </summary>
    public GameObject R1Gun; public GameObject R2Gun; public GameObject R3Gun; public GameObject R4Gun; public GameObject R5Gun; public GameObject R1Rocket; public GameObject R2Rocket; public GameObject R3Rocket; public GameObject R4Rocket; public GameObject R5Rocket; 
    public GameObject R1Missle; public GameObject R2Missle; public GameObject R3Missle; public GameObject R4Missle; public GameObject R5Missle; public GameObject R1Energy; public GameObject R2Energy; public GameObject R3Energy; public GameObject R4Energy; 
    public GameObject R5Energy; public GameObject R1AutoCannon; public GameObject R2AutoCannon; public GameObject R3AutoCannon; public GameObject R4AutoCannon; public GameObject R5AutoCannon; public GameObject R1HE; public GameObject R2HE; public GameObject R3HE; 
    public GameObject R4HE; public GameObject R5HE; public GameObject R1Plasma; public GameObject R2Plasma; public GameObject R3Plasma; public GameObject R4Plasma; public GameObject R5Plasma; public GameObject R1PlasmaGattling; public GameObject R2PlasmaGattling; 
    /// <summary>
    /// The hull, sheild and generator groups that start here use the same five-tier layout as the
    /// weapon groups above. Each group is read by exactly one case of ItemAcquired.
    /// </summary>
    public GameObject R3PlasmaGattling; public GameObject R4PlasmaGattling; public GameObject R5PlasmaGattling; public GameObject R1Hull; public GameObject R2Hull; public GameObject R3Hull; public GameObject R4Hull; public GameObject R5Hull; 
    public GameObject R1HullL; public GameObject R2HullL; public GameObject R3HullL; public GameObject R4HullL; public GameObject R5HullL; public GameObject R1HullH; public GameObject R2HullH; public GameObject R3HullH; public GameObject R4HullH; public GameObject R5HullH;
    public GameObject R1Sheild; public GameObject R2Sheild; public GameObject R3Sheild; public GameObject R4Sheild; public GameObject R5Sheild; public GameObject R1SheildL; public GameObject R2SheildL; public GameObject R3SheildL; public GameObject R4SheildL; 
    public GameObject R5SheildL; public GameObject R1SheildH; public GameObject R2SheildH; public GameObject R3SheildH; public GameObject R4SheildH; public GameObject R5SheildH; 
    /// <summary>
    /// Unity matches serialized values by field name. Renaming any of these fields loses the prefab
    /// already assigned to it in saved scenes and prefabs, and it stays null until reassigned.
    /// </summary>
    public GameObject R1Generator; public GameObject R2Generator; public GameObject R3Generator; public GameObject R4Generator; public GameObject R5Generator; public GameObject R1GeneratorSh; public GameObject R2GeneratorSh; public GameObject R3GeneratorSh; 
    public GameObject R4GeneratorSh; public GameObject R5GeneratorSh; public GameObject R1GeneratorSp; public GameObject R2GeneratorSp; public GameObject R3GeneratorSp; public GameObject R4GeneratorSp; public GameObject R5GeneratorSp;

    /// <summary>
    /// Each value has its own case in ItemAcquired and its own five R-prefixed fields. A value
    /// added here without a matching case and fields matches nothing there, so ItemAcquired spawns
    /// nothing for it. The switch refers to values by name, so reordering them does not change
    /// which prefab is chosen.
    /// </summary>
    public enum DropType { WeaponGun, WeaponRocket, WeaponMissle, WeaponEnergy, WeaponAutoCannon, WeaponHE, WeaponPlasma, WeaponPlasmaGattling, Hull, HullL, HullH, Sheild, SheildL, SheildH, Generator, GeneratorSh, GeneratorSp }

    /// <summary>
    /// Clones one prefab at Position with identity rotation and returns nothing. Rarity is
    /// zero-based: it is raised by one and matched against tiers 1 to 5. Example: ItemAcquired(p,
    /// DropType.HullL, 2) raises Rarity to 3, enters the HullL case and clones R3HullL at p. A
    /// Rarity below 0 or above 4 spawns nothing and reports no error.
    /// </summary>
    public void ItemAcquired(Vector3 Position, DropType Type, int Rarity) {
        // Shifts the caller's zero-based value so the case labels line up with the R1 to R5 field
        // names. The change stays local to this call because Rarity is a value parameter. At
        // int.MaxValue the increment wraps to int.MinValue in C#'s default unchecked context,
        // which also matches no case.
        Rarity++;
        // Each case body sits in its own braces and ends with its own break, since C# does not let
        // control fall from one case into the next.
        switch(Type) {
            case DropType.WeaponGun: {
                switch(Rarity) {
                    case 1:
                        // Quaternion.Euler of a zero vector is the identity rotation, so the clone
                        // is axis-aligned whatever this object's orientation or the rotation
                        // stored on the prefab root. The returned clone is discarded, so this
                        // component cannot move or destroy it later.
                        Instantiate(R1Gun, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Gun, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Gun, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Gun, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Gun, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                // Leaves the outer switch once the tier is handled, including when no tier
                // matched.
                break;
            }
            case DropType.WeaponRocket: {
                // Inner switch on the shifted Rarity. It has no default branch, so values outside
                // 1 to 5 go straight to the break after it.
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Rocket, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Rocket, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Rocket, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Rocket, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Rocket, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // Example: a caller passing Rarity 4 reaches case 5 below and clones R5Missle, while
            // passing 5 reaches no case and this block spawns nothing.
            case DropType.WeaponMissle: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Missle, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Missle, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Missle, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Missle, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Missle, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // Energy drops read only their own five fields. No case falls back to a lower tier, so
            // an unassigned R3Energy is not replaced by R2Energy.
            case DropType.WeaponEnergy: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Energy, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Energy, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Energy, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Energy, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Energy, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // Example: Rarity 0 from the caller becomes 1 here, the lowest tier, and clones
            // R1AutoCannon.
            case DropType.WeaponAutoCannon: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1AutoCannon, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2AutoCannon, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3AutoCannon, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4AutoCannon, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5AutoCannon, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.WeaponHE: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1HE, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2HE, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3HE, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4HE, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5HE, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // Plasma and PlasmaGattling are separate enum values with separate prefab sets, so a
            // drop of one never yields a prefab from the other.
            case DropType.WeaponPlasma: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Plasma, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Plasma, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Plasma, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Plasma, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Plasma, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.WeaponPlasmaGattling: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1PlasmaGattling, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2PlasmaGattling, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3PlasmaGattling, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4PlasmaGattling, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5PlasmaGattling, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // Hull, HullL and HullH are three independent five-tier sets. Only the Type argument
            // chooses among them, never Rarity.
            case DropType.Hull: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Hull, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Hull, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Hull, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Hull, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Hull, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.HullL: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1HullL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2HullL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3HullL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4HullL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5HullL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.HullH: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1HullH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2HullH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3HullH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4HullH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5HullH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // The three Sheild variants follow the hull layout: Type picks the set and Rarity
            // picks the tier within it.
            case DropType.Sheild: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Sheild, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Sheild, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Sheild, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Sheild, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Sheild, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.SheildL: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1SheildL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2SheildL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3SheildL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4SheildL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5SheildL, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.SheildH: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1SheildH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2SheildH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3SheildH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4SheildH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5SheildH, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // Generator, GeneratorSh and GeneratorSp each read only their own five fields, in the
            // same way as every other case.
            case DropType.Generator: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1Generator, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2Generator, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3Generator, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4Generator, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5Generator, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            case DropType.GeneratorSh: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1GeneratorSh, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2GeneratorSh, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3GeneratorSh, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4GeneratorSh, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5GeneratorSh, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
            // This is the last enum value and the last case. The outer switch has no default, so a
            // DropType outside the declared seventeen, reachable through a cast from int, spawns
            // nothing.
            case DropType.GeneratorSp: {
                switch(Rarity) {
                    case 1:
                        Instantiate(R1GeneratorSp, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 2:
                        Instantiate(R2GeneratorSp, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 3:
                        Instantiate(R3GeneratorSp, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 4:
                        Instantiate(R4GeneratorSp, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                    case 5:
                        Instantiate(R5GeneratorSp, Position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
                        break;
                }
                break;
            }
        }
    }
}
