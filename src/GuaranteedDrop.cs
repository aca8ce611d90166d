/*
 * Adds a fixed batch of generated items to the inventory when Activate is called, with the batch
 * chosen by Type: one call for TransportCommon and LargeShip, three for Overseer and five for
 * Capital.
 */
using UnityEngine;

public class GuaranteedDrop : MonoBehaviour
{

    public enum DropType
    {
        TransportCommon, Overseer, Capital, LargeShip
    }
    public DropType Type;

    public void Activate()
    {
        switch (Type)
        {
            // Only TransportCommon passes 1 as the third argument; every other call passes 0.
            case DropType.TransportCommon:
                InvenControl.GenerateItem(1, false, 1);
                break;
            case DropType.Overseer:
                InvenControl.GenerateItem(0, false, 0);
                InvenControl.GenerateItem(0, false, 0);
                InvenControl.GenerateItem(3, false, 0);
                break;
            case DropType.Capital:
                InvenControl.GenerateItem(0, false, 0);
                InvenControl.GenerateItem(0, false, 0);
                InvenControl.GenerateItem(0, false, 0);
                InvenControl.GenerateItem(0, false, 0);
                InvenControl.GenerateItem(4, false, 0);
                break;
            case DropType.LargeShip:
                InvenControl.GenerateItem(0, false, 0);
                break;
        }
    }
}
