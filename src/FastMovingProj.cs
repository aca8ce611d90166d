using UnityEngine;

/// <summary>
/// Removes a shot once it passes the x of the arena's right wall; shots leaving by other edges
/// stay.
/// </summary>
public class FastMovingProj : MonoBehaviour
{
    private float ArenaEdge;

    // Use this for initialization
    void Start()
    {
        // Read once at Start, so the wall must already be placed.
        ArenaEdge = Camera.main.gameObject.GetComponent<ArenaConstructor>().wallR.transform.position.x;
    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x > ArenaEdge)
        {
            Destroy(gameObject);
        }
    }
}
