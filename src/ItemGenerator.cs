/*
 * On a successful drop roll, generates one inventory item and shows a pickup for it at this
 * object's position. It reads the category and subtype of the newest inventory row to choose a
 * PickUp.DropType, and passes that row's column 6 as an integer to the main camera's PickUp
 * component. An item whose category or subtype has no case is still generated but shows no pickup.
 */
using UnityEngine;

public class ItemGenerator : MonoBehaviour
{
    /// <summary>
    /// Passed as the third argument to InvenControl.GenerateItem for every drop from this object.
    /// </summary>
    public int DropType = 0;

    public void OnDeath(int ItemLimitationID)
    {
        // The roll passes when the returned value exceeds 1 minus Globals.DropRate; with a
        // DropRate of 0.25, for example, only values above 0.75 produce an item.
        if (RandomNumGen.GetFloat(1) > 1 - Globals.DropRate)
        {
            //Get a random item, just generated it and access the values

            InvenControl.GenerateItem(0, false, DropType);

            // Guards the row index: with InvenTotal at 0 the index would be -1, so the shared
            // count is raised to 1 and row 0 is read. The change is written back to InvenControl,
            // not kept local.
            if (InvenControl.InvenTotal == 0)
            {
                InvenControl.InvenTotal += 1;
            }
            // Column 0 plus one gives the category, so a stored 0 selects weapons and a stored 3
            // selects generators; any other value falls through with no pickup.
            switch ((int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 0] + 1)
            {
                case 1://weapon
                    // Column 1 is the subtype. Weapons accept 1 to 6 plus 101 and 102, and any
                    // other subtype shows nothing.
                    switch ((int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 1])
                    {
                        case 1:
                            // Every matching branch calls PickUp on Camera.main, so the main
                            // camera must carry that component whenever a case matches.
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponGun, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 2:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponEnergy, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 3:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponAutoCannon, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 4:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponHE, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 5:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponPlasmaGattling, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 6:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponPlasma, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 101:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponRocket, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 102:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.WeaponMissle, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                    }
                    break;
                case 2://hull type
                    // Hull and shield subtypes 1, 2 and 3 map in order to the L, plain and H
                    // variants; other subtypes show nothing.
                    switch ((int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 1])
                    {
                        case 1:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.HullL, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 2:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.Hull, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 3:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.HullH, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                    }
                    break;
                case 3://Sheild
                    switch ((int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 1])
                    {
                        case 1:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.SheildL, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 2:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.Sheild, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 3:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.SheildH, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                    }
                    break;
                case 4://Generator
                    // Generators are the only category with a default, so every subtype other than
                    // 1 and 2 still shows the plain Generator pickup.
                    switch ((int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 1])
                    {
                        case 1:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.GeneratorSh, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        case 2:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.GeneratorSp, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                        default:
                            Camera.main.GetComponent<PickUp>().ItemAcquired(transform.position, PickUp.DropType.Generator, (int)InvenControl.Inventory[InvenControl.InvenTotal - 1, 6]);
                            break;
                    }
                    break;
            }
        }
    }

}
