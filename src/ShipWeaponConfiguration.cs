/*
 * Fills in the projectile types W1 to W6 and fire types FT1 to FT6 once, in Start, based on the
 * WeaponType chosen on the component. The Player case copies six entries from
 * InvenControl.PlayerWeapons. Every other case writes a fixed set of values, and any field a case
 * does not write keeps the value the inspector or the type default gave it. Changing WeaponType
 * after Start has no effect, because nothing here reads it again.
 */
using UnityEngine;

public class ShipWeaponConfiguration : MonoBehaviour
{
    // Type of Weaponset
    public WeaponConfigType WeaponType;
    // Weapons
    public Projectile.ProjType W1;
    public Projectile.ProjType W2;
    public Projectile.ProjType W3;
    public Projectile.ProjType W4;
    public Projectile.ProjType W5;
    public Projectile.ProjType W6;

    /// <summary>
    /// Only the cases below that name FT fields write them. The Player, AllyHuman, AIHuman1,
    /// AIAlien1, AIAdvHuman, AIHumanBomber, AIAlienCrecent, AIAlienMercLight and AllyAlienMerc
    /// cases leave all six as set in the inspector.
    /// </summary>
    public Projectile.FireType FT1;
    public Projectile.FireType FT2;
    public Projectile.FireType FT3;
    public Projectile.FireType FT4;
    public Projectile.FireType FT5;
    public Projectile.FireType FT6;
    // Start is called before the first frame update
    void Start()
    {
        // Check Type, Set default weapons

        switch(WeaponType)
        {
            // Reads indices 0 through 5, so InvenControl.PlayerWeapons must hold at least six
            // entries when a Player ship starts, or the indexing throws.
            case WeaponConfigType.Player:

              // Fetch weapons from inventory

                W1 = InvenControl.PlayerWeapons[0];
                W2 = InvenControl.PlayerWeapons[1];
                W3 = InvenControl.PlayerWeapons[2];
                W4 = InvenControl.PlayerWeapons[3];
                W5 = InvenControl.PlayerWeapons[4];
                W6 = InvenControl.PlayerWeapons[5];
               
                break;
            // Cases like this one write only W1, so W2 to W6 keep their inspector values and a
            // prefab with other slots filled still carries them.
            case WeaponConfigType.AllyHuman:
              
                W1 = Projectile.ProjType.BasicBullet;

                break;
            // Rangler : Human Scout
            case WeaponConfigType.AIHuman1 :
                
                W1 = Projectile.ProjType.AIBasicGunWeak;

                break;
            // Griffon : Alien Fighter
            case WeaponConfigType.AIAlien1:
                
                W1 = Projectile.ProjType.AIEneryBall;

                break;
            // Hunter : Adv Humans ship
            case WeaponConfigType.AIAdvHuman:
                
                // Two slots get the weak gun and two get rockets, while W5 and W6 are left
                // untouched.
                W1 = Projectile.ProjType.AIBasicGunWeak;
                W2 = Projectile.ProjType.AIBasicGunWeak;
                W3 = Projectile.ProjType.AIRocket;
                W4 = Projectile.ProjType.AIRocket;

                break;
            // Ellec:  Alien Carrier
            case WeaponConfigType.AIAlienCarrier1:
                
                // FT1 is the only fire type forced here, and it is set to Targeted.
                W1 = Projectile.ProjType.AIEnergyBallLarge;
                FT1 = Projectile.FireType.Targeted;

                break;
            // Scythe : Human Bomber
            case WeaponConfigType.AIHumanBomber:
                
                W1 = Projectile.ProjType.AIBasicGunMedium;
                W2 = Projectile.ProjType.AIBasicGunMedium;

                break;
      
            // Dart: Alien Crecent 
            case WeaponConfigType.AIAlienCrecent:
                
                W1 = Projectile.ProjType.AIEneryBall;
                W2 = Projectile.ProjType.AIEneryBall;

                break;
            // Stinger
            // Alien Mercaneary Light
            case WeaponConfigType.AIAlienMercLight:
                W1 = Projectile.ProjType.AIEneryBall;
                W2 = Projectile.ProjType.AIEneryBall;
                W3 = Projectile.ProjType.AIEneryBall;

                break;
            // Bulk Carrier (Enemy)
            // Alien Medium
            case WeaponConfigType.AIAlienMedium:
                // Large EBall
                W1 = Projectile.ProjType.AIEnergyBallLarge;
                // This case mixes fire types: slot 1 is Targeted while slots 2 and 3 fire
                // Straight.
                FT1 = Projectile.FireType.Targeted;
                // EBall
                W2 = Projectile.ProjType.AIEneryBall;
                FT2 = Projectile.FireType.Straight;
                // EBAll
                W3 = Projectile.ProjType.AIEneryBall;
                FT3 = Projectile.FireType.Straight;

                break;
            // Big Bad : Boss 
            case WeaponConfigType.Boss1:
                
                // EBall
                W1 = Projectile.ProjType.AIEneryBall;
                // Boss1 fills every W and FT field with Targeted fire, so no inspector value
                // survives for this type.
                FT1 = Projectile.FireType.Targeted;
                // EBall
                W2 = Projectile.ProjType.AIEneryBall;
                FT2 = Projectile.FireType.Targeted;
                // Large EBall
                W3 = Projectile.ProjType.AIEnergyBallLarge;
                FT3 = Projectile.FireType.Targeted;
                // Large EBall
                W4 = Projectile.ProjType.AIEnergyBallLarge;
                FT4 = Projectile.FireType.Targeted;
                // EBall
                W5 = Projectile.ProjType.AIEneryBall;
                FT5 = Projectile.FireType.Targeted;
                // EBall
                W6 = Projectile.ProjType.AIEneryBall;
                FT6 = Projectile.FireType.Targeted;
                
                
                break;
            // Overseer : Ally
            case WeaponConfigType.AllyOverseer:
              
                // EBall
                W1 = Projectile.ProjType.EnergyBallBlue;
                FT1 = Projectile.FireType.Straight;
                // EBall
                W2 = Projectile.ProjType.EnergyBallBlue;
                FT2 = Projectile.FireType.Straight;
                // EBall
                W3 = Projectile.ProjType.EnergyBallBlue;
                FT3 = Projectile.FireType.Straight;
                  
                
                break;
            // Attack Drone Enemy default
            case WeaponConfigType.AttackDrone:
               
                W1 = Projectile.ProjType.DroneEnergyBall;
                FT1 = Projectile.FireType.Straight;
               
                break;
            // Attack Drone Ally default
            case WeaponConfigType.AllyAttackDrone:
                
                W1 = Projectile.ProjType.EnergyBallBlue;
                FT1 = Projectile.FireType.Straight;
               
                break;
            // Allie Alien
            case WeaponConfigType.AllyAlien:
               
                W1 = Projectile.ProjType.AIPlasma;
                FT1 = Projectile.FireType.Straight;
               
                break;
             // Overseer rear : Ally
            case WeaponConfigType.AllyOverseerRear:
               
                // EBall
                W1 = Projectile.ProjType.EnergyBallBlue;
                // AllyOverseerRear writes the same values as AllyOverseer, but fills all six slots
                // instead of three.
                FT1 = Projectile.FireType.Straight;
                // EBall
                W2 = Projectile.ProjType.EnergyBallBlue;
                FT2 = Projectile.FireType.Straight;
                // EBall
                W3 = Projectile.ProjType.EnergyBallBlue;
                FT3 = Projectile.FireType.Straight;
                // EBall
                W4 = Projectile.ProjType.EnergyBallBlue;
                FT4 = Projectile.FireType.Straight;
                // EBall
                W5 = Projectile.ProjType.EnergyBallBlue;
                FT5 = Projectile.FireType.Straight;
                // EBall
                W6 = Projectile.ProjType.EnergyBallBlue;
                FT6 = Projectile.FireType.Straight;
                
                  
                break;
            // Alien Mercaneary
            case WeaponConfigType.AllyAlienMerc:
                
                W1 = Projectile.ProjType.AllyMercPlasma;
                W2 = Projectile.ProjType.AllyMercPlasma;
                W3 = Projectile.ProjType.AllyMercPlasma;

                break;
                
            // Every member except None has its own case, so only None reaches here and nothing is
            // written.
            default:
                
                break;

        }

    }
    
    /// <summary>
    /// Unity saves an enum field by its underlying number, so inserting or reordering members
    /// shifts what saved WeaponType values mean. Adding new members at the end avoids that.
    /// </summary>
    public enum WeaponConfigType
    {
        Player, 
        AllyHuman, 
        AIHuman1, 
        AIAlien1 , 
        AIAlienCarrier1 , 
        AIAdvHuman,   
        AIHumanBomber, 
        AIAlienCrecent, 
        AIAlienMercLight,  
        AIAlienMedium, 
        Boss1, 
        AttackDrone,
        AllyAttackDrone,
        AllyOverseer,
        AllyAlien,
        /// <summary>
        /// None sits between AllyAlien and AllyOverseerRear and has no case in Start.
        /// </summary>
        None,
        AllyOverseerRear,
        AllyAlienMerc


        
        
        
    }
}
