/*
 * Destroys its own GameObject once Duration seconds have passed since Start; changes to Duration
 * after Start are ignored.
 */
using UnityEngine;

public class CleanUp : MonoBehaviour
{
    private float Timer;
    public float Duration = 10f;

    void Start()
    {
        Timer = Time.time + Duration;
    }

    void Update()
    {
        if (Time.time > Timer)
        {
            Destroy(gameObject);
        }
    }
}
