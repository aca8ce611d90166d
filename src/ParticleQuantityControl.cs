using UnityEngine;

public class ParticleQuantityControl : MonoBehaviour
{
    public float EmissionRate = 1f;

    // Start is called before the first frame update
    void Start()
    {
        // Scales the configured maximum constant rate once; later changes to EmissionMod do not
        // affect systems already started.
        ParticleSystem ps = this.GetComponent<ParticleSystem>();
        var em = ps.emission;
        EmissionRate = em.rate.constantMax * Globals.EmissionMod;
        em.rate = new ParticleSystem.MinMaxCurve(EmissionRate);
    }
}
