/*
 * Places a generator on the upstream side of the shared drift direction every frame. It sits 300
 * units from the origin and is turned so its forward axis points back along the drift, toward the
 * origin. Type picks a branch, but each of the three branches sets the same pose for a given
 * Globals.Drift value, so Type does not change placement. Because Update rewrites the transform
 * every frame, a change to Globals.Drift moves the generator on the next frame, and any manual
 * move of the object is overwritten.
 */
using UnityEngine;

public class GeneratorDirectionControl : MonoBehaviour
{
    public enum GeneratorType
    {
        Cloud,
        Meteor,
        SpaceFlightEffect
    }

    /// <summary>
    /// Set in the Inspector. A value outside the three enum members matches no case and leaves the
    /// transform untouched.
    /// </summary>
    public GeneratorType Type;

    void Update()
    {
        switch (Type)
        {
            case GeneratorType.Cloud:
                // A drift value other than the four listed leaves the last pose in place.
                switch (Globals.Drift)
                {
                    // For Left drift it sits at +300 on X, and a yaw of 270 turns its forward axis
                    // to -X, so it faces the origin in the direction things move.
                    case Globals.DriftDirection.Left:
                        transform.position = new Vector3(300f, 0f, 0f);
                        transform.rotation = Quaternion.Euler(0f, 270f, 0f);
                        break;

                    case Globals.DriftDirection.Right:
                        transform.position = new Vector3(-300f, 0f, 0f);
                        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                        break;

                    // A pitch of 270 (that is, -90) tilts forward to +Y, and the yaw of 90 then
                    // spins about Y without changing that, so from y = -300 it points upward along
                    // the drift.
                    case Globals.DriftDirection.Up:
                        transform.position = new Vector3(0f, -300f, 0f);
                        transform.rotation = Quaternion.Euler(270f, 90f, 0f);
                        break;

                    case Globals.DriftDirection.Down:
                        transform.position = new Vector3(0f, 300f, 0f);
                        transform.rotation = Quaternion.Euler(90f, 90f, 0f);
                        break;
                }
                break;

            case GeneratorType.Meteor:
                switch (Globals.Drift)
                {
                    case Globals.DriftDirection.Left:
                        transform.position = new Vector3(300f, 0f, 0f);
                        transform.rotation = Quaternion.Euler(0f, 270f, 0f);
                        break;

                    case Globals.DriftDirection.Right:
                        transform.position = new Vector3(-300f, 0f, 0f);
                        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                        break;

                    case Globals.DriftDirection.Up:
                        transform.position = new Vector3(0f, -300f, 0f);
                        transform.rotation = Quaternion.Euler(270f, 90f, 0f);
                        break;

                    case Globals.DriftDirection.Down:
                        transform.position = new Vector3(0f, 300f, 0f);
                        transform.rotation = Quaternion.Euler(90f, 90f, 0f);
                        break;
                }
                break;

            case GeneratorType.SpaceFlightEffect:
                switch (Globals.Drift)
                {
                    case Globals.DriftDirection.Left:
                        transform.position = new Vector3(300f, 0f, 0f);
                        transform.rotation = Quaternion.Euler(0f, 270f, 0f);
                        break;

                    case Globals.DriftDirection.Right:
                        transform.position = new Vector3(-300f, 0f, 0f);
                        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                        break;

                    case Globals.DriftDirection.Up:
                        transform.position = new Vector3(0f, -300f, 0f);
                        transform.rotation = Quaternion.Euler(270f, 90f, 0f);
                        break;

                    case Globals.DriftDirection.Down:
                        transform.position = new Vector3(0f, 300f, 0f);
                        transform.rotation = Quaternion.Euler(90f, 90f, 0f);
                        break;
                }
                break;
        }
    }
}
