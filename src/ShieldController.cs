using UnityEngine;

/// <summary>
/// Sits on the ship's child collider tagged "Shield". Its Shield is the ship's ShipHP.Shield, so
/// the two are always one value.
/// </summary>
public class ShieldController : MonoBehaviour {

	public float Shield
	{
		get { return Ship().Shield; }
		set { Ship().Shield = value; }
	}

	ShipHP Ship()
	{
		return transform.parent.GetComponent<ShipHP>();
	}

	public void Hit(int Damage)
	{
		Shield -= Damage;
		if (Shield < 0)
			Shield = 0;
	}
}
