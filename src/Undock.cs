/*
 * Holds up to four docked ship bodies still, then releases them when UnDock is called. Start turns
 * off each assigned body's ConstantMovement and AIControl auto-pitch. UnDock turns those back on,
 * activates AIControl, sets MovingUp false for DS1 and DS2 and true for DS3 and DS4, and detaches
 * each body from its parent.
 */
using UnityEngine;

public class Undock : MonoBehaviour
{
    /// <summary>
    /// Any of the four may be left empty, because both methods skip null fields. An assigned body
    /// must carry ConstantMovement and AIControl, or GetComponent returns null and the property
    /// access throws.
    /// </summary>
    public Rigidbody DS1;
    public Rigidbody DS2;
    public Rigidbody DS3;
    public Rigidbody DS4;

    // Start is called before the first frame update
    void Start()
    {
        
       if(DS1 != null) {
            DS1.GetComponent<ConstantMovement>().Active = false;
            DS1.GetComponent<AIControl>().AutoPitch = false;
            }
        if(DS2 != null) {
            DS2.GetComponent<ConstantMovement>().Active = false;
            DS2.GetComponent<AIControl>().AutoPitch = false;
            }
        if(DS3 != null) {
            DS3.GetComponent<ConstantMovement>().Active = false;
            DS3.GetComponent<AIControl>().AutoPitch = false;
            }
        if(DS4 != null) {
            DS4.GetComponent<ConstantMovement>().Active = false;
            DS4.GetComponent<AIControl>().AutoPitch = false;
            }

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void UnDock()
    { if(DS1 != null) {
            DS1.GetComponent<ConstantMovement>().Active = true;
            DS1.GetComponent<AIControl>().MovingUp = false;
            DS1.GetComponent<AIControl>().AutoPitch = true;
            DS1.GetComponent<AIControl>().Active = true;
            // Setting parent to null keeps the world position, so the ship leaves from where it
            // sat and no longer follows its former parent.
            DS1.transform.parent = null;
        }
            if(DS2 != null) {
            DS2.GetComponent<ConstantMovement>().Active = true;
            DS2.GetComponent<AIControl>().MovingUp = false;
            DS2.GetComponent<AIControl>().AutoPitch = true;
            DS2.GetComponent<AIControl>().Active = true;
            DS2.transform.parent = null;
        }
            if(DS3 != null) {
            DS3.GetComponent<ConstantMovement>().Active = true;
            DS3.GetComponent<AIControl>().MovingUp = true;
            DS3.GetComponent<AIControl>().AutoPitch = true;
            DS3.GetComponent<AIControl>().Active = true;
            DS3.transform.parent = null;
        }
            if(DS4 != null) {
            DS4.GetComponent<ConstantMovement>().Active = true;
            DS4.GetComponent<AIControl>().MovingUp = true;
            DS4.GetComponent<AIControl>().AutoPitch = true;
            DS4.GetComponent<AIControl>().Active = true;
            DS4.transform.parent = null;
        }
    }
}
