/*
 * Each frame, passes this drone's total, index and orbit range to the parent's
 * OrbiterControl.Realign, skipping the call when there is no parent or the parent has no such
 * component.
 */
using UnityEngine;

public class OrbitController : MonoBehaviour
{
    public float OrbitRange;
    public int DroneNum;
    public int DroneTotal;
    private int Count;
    private int CountMax = 15;

    void Update()
    {
        if (transform.parent != null && transform.parent.GetComponent<OrbiterControl>() != null)
        {
            transform.parent.GetComponent<OrbiterControl>().Realign(gameObject, DroneTotal, DroneNum, OrbitRange);
        }
        
    }

}
