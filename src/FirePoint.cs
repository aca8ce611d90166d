/*
 * Mirrors a firing flag onto this weapon point and, when asked, re-syncs its projectile type with
 * the ship's weapon slots. Update copies Fire, and FacingLeft for normal guns, from a
 * FirePointControl each frame, and the Fire component reads both Fire and ProjType from here.
 */
using UnityEngine;

public class FirePoint : MonoBehaviour {

    public Projectile.ProjType ProjType;
    public Projectile.FireType FireType;
    public int FirePointID;

	public bool Fire;
	public bool FacingLeft;
    public bool SpecialGun;

	void Start(){

	}

	// Update is called once per frame
	void Update(){
        // Normal guns read the parent's FirePointControl; special guns read one on this object and
        // leave FacingLeft unchanged.
        if (!SpecialGun)
        {
            Fire = transform.parent.GetComponent<FirePointControl>().Fire;
            FacingLeft = transform.parent.GetComponent<FirePointControl>().FacingLeft;
        }
        else
        {
            Fire = transform.GetComponent<FirePointControl>().Fire;
        }
	}

	//Bug Failsafing
	public void WeaponTypeCheck()
	{
		//If it wasn't the parent of the gun - it should take on the weapon of the ship.
		if(FirePointID != 0)
		{
            Projectile.ProjType TypeCheck = ProjType;
			
			// IDs 1 to 6 select W1 to W6 on the parent's ShipWeaponConfiguration; any other
			// nonzero ID leaves TypeCheck equal to ProjType, so nothing changes.
			switch(FirePointID)
			{
				case 1:
					TypeCheck = transform.parent.GetComponent<ShipWeaponConfiguration>().W1;
					break;
				case 2:
					TypeCheck = transform.parent.GetComponent<ShipWeaponConfiguration>().W2;
					break;
				case 3:
					TypeCheck = transform.parent.GetComponent<ShipWeaponConfiguration>().W3;
					break;
				case 4:
					TypeCheck = transform.parent.GetComponent<ShipWeaponConfiguration>().W4;
					break;
				case 5:
					TypeCheck = transform.parent.GetComponent<ShipWeaponConfiguration>().W5;
					break;
				case 6:
					TypeCheck = transform.parent.GetComponent<ShipWeaponConfiguration>().W6;
					break;
			}
			
			if(ProjType != TypeCheck)
			{
				ProjType = TypeCheck;
			}
		}
	}
}
