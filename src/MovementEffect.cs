/*
 * Moves this object every frame along the shared Globals.Drift direction at a fixed speed, five
 * times slower for background objects. The step is Speed times Time.deltaTime, so motion does not
 * depend on frame rate: at 60 frames per second the object moves about 1.33 units per frame, or
 * about 0.27 with bg set.
 */
using UnityEngine;

public class MovementEffect : MonoBehaviour
{
    /// <summary>
    /// Units per second. With bg the speed is 80 / 5 = 16, so covering the 300 units from a drift
    /// generator's offset to the origin takes 3.75 s, or 18.75 s with bg.
    /// </summary>
    private float Speed = 80f;

    public bool bg;

    void Update()
    {
        switch (Globals.Drift)
        {
            case Globals.DriftDirection.Left:
                if (bg == true)
                {
                    transform.position = new Vector3(transform.position.x - (Speed / 5) * Time.deltaTime, transform.position.y, transform.position.z);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x - (Speed) * Time.deltaTime, transform.position.y, transform.position.z);
                }
                break;

            case Globals.DriftDirection.Right:
                if (bg == true)
                {
                    transform.position = new Vector3(transform.position.x + (Speed / 5) * Time.deltaTime, transform.position.y, transform.position.z);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x + (Speed) * Time.deltaTime, transform.position.y, transform.position.z);
                }
                break;

            case Globals.DriftDirection.Up:
                if (bg == true)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + (Speed / 5) * Time.deltaTime, transform.position.z);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + (Speed) * Time.deltaTime, transform.position.z);
                }
                break;

            case Globals.DriftDirection.Down:
                if (bg == true)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y - (Speed / 5) * Time.deltaTime, transform.position.z);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y - (Speed) * Time.deltaTime, transform.position.z);
                }
                break;
            // Any other drift value leaves the object where it is.
            default:
                break;
        }
    }


}
