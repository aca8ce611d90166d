using UnityEngine;

public class OutOfBoundsRemoval : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Only height is checked, against ±1000. Health is set to zero so ShipHP handles the death
        // rather than the object being removed here.
        if (transform.position.y > 1000 || transform.position.y < -1000)
        {
            gameObject.GetComponent<ShipHP>().Health = 0;
        }
    }
}
