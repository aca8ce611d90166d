using UnityEngine;

public class ParticleCleanUp : MonoBehaviour
{
    // Set the lifespan = to your particle effect lifespan
    public float LifeSpanSecs = 5.0f;

    // Delay Destruction
    public float Delay;
    private float DeathAt;

    // Fade Out Lights Based on Close Time
    private float IntensityLoss;
    private float DelayEnds;

    public bool IsLight;

    void Start()
    {
        // Total lifetime counts the delay too, e.g. LifeSpanSecs 5 and Delay 1 destroy the object
        // 6 seconds after Start.
        DeathAt = Time.time + LifeSpanSecs + Delay;
        if (IsLight)
        {
            DelayEnds = Time.time + Delay;
            // Fade rate that brings the light to zero intensity over LifeSpanSecs, starting once
            // the delay ends. IsLight requires a Light component.
            IntensityLoss = gameObject.GetComponent<Light>().intensity / (LifeSpanSecs);
        }
    }

    void Update()
    {
        if (IsLight && Time.time > DelayEnds)
        {
            gameObject.GetComponent<Light>().intensity -= IntensityLoss * Time.deltaTime;
        }
        if (Time.time > DeathAt)
        {
            Destroy(gameObject);
        }

    }


}
