using UnityEngine;

/// <summary>
/// Turns the fire point on only while the ship lies strictly between the arena's left and right
/// walls.
/// </summary>
public class SpecialGunControl : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Only fire while inside the play area

        // Arena
        ArenaConstructor a = Camera.main.GetComponent<ArenaConstructor>();

        // Check Left/Right Fire conditions
        if(this.transform.position.x > a.wallL.transform.position.x)
        {
            // Equal to either wall counts as outside, so firing stops at the boundary.
            if(this.transform.position.x < a.wallR.transform.position.x)
            {
                // You're clear to fire
                gameObject.GetComponent<FirePointControl>().Fire = true;
            }
            else
            {
                gameObject.GetComponent<FirePointControl>().Fire = false;
            }
        }
        else
        {
            gameObject.GetComponent<FirePointControl>().Fire = false;
        }

        
    }
}
