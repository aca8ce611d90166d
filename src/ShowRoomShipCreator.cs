/*
 * Shows the currently selected ship at a fixed position. Start builds the first model, and Update
 * rebuilds it whenever Globals.CurrentShip changes. Every frame, Update also copies the rotation
 * of ShowShipTran onto the model.
 */
using UnityEngine;

public class ShowRoomShipCreator : MonoBehaviour {
    public GameObject HumanShip;
    public GameObject AdvHumanShip;
    public GameObject AdvHumanLightShip;
    public GameObject Merc;
    public GameObject AllyAlien;
    public GameObject ShowShipTran;
    private GameObject ShowShip;
    private int DisplayedShipID;
    private Vector3 DisplayPos = new Vector3(-16f, 6.5f, 40f);
	void Start () {
        // Replaces any Inspector assignment with a new empty GameObject, whose rotation Update
        // copies each frame.
        ShowShipTran = new GameObject();
        DisplayedShipID = Globals.CurrentShip;
        CreateShip();
	}
	
	void Update () {
        if (Globals.CurrentShip != DisplayedShipID)
        {
            CreateShip();
        }
        ShowShip.transform.rotation = ShowShipTran.transform.rotation;
	}

    private void CreateShip()
    {
        Quaternion Tilt;
        Tilt = new Quaternion();
        if (ShowShip != null)
        {
            // The old model's rotation is carried over so the replacement keeps its tilt. Destroy
            // is deferred, so the field is cleared at once instead of pointing at the dying
            // object.
            Tilt = ShowShip.transform.rotation;
            Destroy(ShowShip);
            ShowShip = null;
        }
        DisplayedShipID = Globals.CurrentShip;

        // IDs 0 to 4 each map to one prefab. Any other ID leaves ShowShip null after the old model
        // is removed, and because DisplayedShipID already matches, Update does not retry.
        switch (DisplayedShipID)
        {
            case 0:
                ShowShip = (GameObject)Instantiate(HumanShip, DisplayPos, new Quaternion());
                ShowShip.transform.rotation = Tilt;
                break;
            case 1:
                ShowShip = (GameObject)Instantiate(AdvHumanShip, DisplayPos, Quaternion.Euler(3f, 0f, 0f));
                ShowShip.transform.rotation = Tilt;
                break;
            case 2:
                ShowShip = (GameObject)Instantiate(Merc, DisplayPos, new Quaternion());
                ShowShip.transform.rotation = Tilt;
                break;
            case 3:
                ShowShip = (GameObject)Instantiate(AllyAlien, DisplayPos, new Quaternion());
                ShowShip.transform.rotation = Tilt;
                break;
            case 4:
                ShowShip = (GameObject)Instantiate(AdvHumanLightShip, DisplayPos, new Quaternion());
                ShowShip.transform.rotation = Tilt;
                break;


        }
    }
}
