/*
 * Spins this object about its local Z axis at OrbitSpeed degrees per second; a speed of 5 gives
 * one turn every 72 seconds.
 */
using UnityEngine;

public class OrbiterControl : MonoBehaviour
{
    private float NextAlign = 0f;
    public float OrbitSpeed = 5f;
    public int Number = 2;
    public int DroneTotal = 2;
    private float AlignDelay = 1f;

    void Start()
    {
    }

    void Update()
    {
        // Keeps only the Z angle, clearing any X or Y tilt before the spin.
        transform.rotation = (Quaternion.Euler(0f, 0f, transform.rotation.eulerAngles.z));
        transform.Rotate(0f, 0f, OrbitSpeed * Time.deltaTime, UnityEngine.Space.Self);
    }

    public void Realign(GameObject drone, int DroneTotal, int DroneNumber, float OrbitRange)
    {
    }
}
