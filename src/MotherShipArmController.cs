/*
 * Halves its own scale at start, then spawns one arm from ArmPrefab at half scale, moved 15 × 0.5
 * = 7.5 units along its own forward axis, turned 180° about y and parented here.
 */
using UnityEngine;

public class MotherShipArmController : MonoBehaviour
{

    public Rigidbody ArmPrefab;
    public Rigidbody Arm1;
    public Rigidbody Arm2;
    // Use this for initialization
    void Start()
    {
        transform.localScale = new Vector3(.5f, .5f, .5f);
        Arm1 = (Rigidbody)Instantiate(ArmPrefab, transform.position, transform.rotation);
        Arm1.transform.localScale = new Vector3(.5f, .5f, .5f);
        Arm1.transform.Translate(new Vector3(0, 0, 15 * transform.localScale.x));
        Arm1.transform.Rotate(new Vector3(0, 180, 0));
        Arm1.transform.parent = transform;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
