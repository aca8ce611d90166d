/*
 * Spawns the player's chosen ship prefab, based on Globals.PlayerShipType, with HumanShip as the
 * default when no case matches. It places the ship at (-180,0,50) with a roll of 90 degrees. The
 * ship is parented to the main camera and handed to GameOver.
 */
using UnityEngine;
///attached to player spawn point
public class PlayerShipConstructor : MonoBehaviour {
	public Rigidbody HumanShip;
	public Rigidbody AdvHumanShip;
	public Rigidbody AdvHumanLight;
	public Rigidbody Merc;
	public Rigidbody AllyAlien;
	public Rigidbody Player;
	
	private Rigidbody Ship;
	
	
	// Use this for initialization
	void Start () {//spawn player
		Ship=HumanShip;
		switch (Globals.PlayerShipType){
		case Globals.ShipType.PlayerHuman: Ship=HumanShip; break;
		case Globals.ShipType.PlayerAdvHuman: Ship=AdvHumanShip; break;
		case Globals.ShipType.PlayerHumanAdvLight: Ship=AdvHumanLight; break;
		case Globals.ShipType.PlayerMerc: Ship=Merc; break;
		case Globals.ShipType.PlayerAllyAlien: Ship=AllyAlien; break;
		}
		Player=(Rigidbody)Instantiate(Ship,new Vector3(-180,0,50),Quaternion.Euler(new Vector3(0,270,90)));
		Player.transform.parent=Camera.main.transform;
		gameObject.GetComponent<GameOver>().Player=Player;//tell game over script about player
	}
}
