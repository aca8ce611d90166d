/*
 * Plays a chain of explosions at random points around a dying boss. Update latches Dying once
 * ShipHP.Health reaches zero and calls Explosion whenever ExplosionTimer has passed, so the first
 * blast comes at once; each Explosion schedules the next. When ShipHP reports Dead, the component
 * removes itself and the chain stops.
 */
using UnityEngine;

public class BossDeathPSHandling : MonoBehaviour
{

    public ParticleSystem ExploPS1;
    public ParticleSystem ExploPS2;
    public ParticleSystem ExploPS3;
    public Light ExploLight;
    private float ExplosionTimer;
    public int StagesPerExplosion = 3;
    public float ExplosionDelayMin = 0.2f;
    public float ExplosionDelayMax = 3f;

    /// <summary>
    /// Box, relative to the boss position on world axes, in which each blast is placed.
    /// </summary>
    public Vector3 ActiveAreaMax;
    public Vector3 ActiveAreaMin;

    private bool Dying;

    void Start()
    {

    }

    void Update()
    {
        if (GetComponent<ShipHP>().Health <= 0)
        {
            Dying = true;
        }

        // Dying stays set even if Health rises again, so explosions continue until Dead.
        if (Dying == true)
        {
            if (ExplosionTimer < Time.time)
            {
                Explosion();
            }
        }

        if (GetComponent<ShipHP>().Dead == true)
        {
            Destroy(this);
        }
    }

    void Explosion()
    {
        // The delay is half a random draw over the range plus the minimum: with the defaults the
        // range is 2.8, and a draw of 2.0 gives 1.0 + 0.2 = 1.2 seconds.
        float delay = RandomNumGen.GetFloat(ExplosionDelayMax - ExplosionDelayMin);
        delay /= 2;
        delay += ExplosionDelayMin;

        ExplosionTimer = Time.time + delay;

        Vector3 ExplosionVector;
        ExplosionVector = new Vector3();
        ExplosionVector.x = RandomNumGen.GetFloat(ActiveAreaMax.x - ActiveAreaMin.x) + ActiveAreaMin.x;
        ExplosionVector.y = RandomNumGen.GetFloat(ActiveAreaMax.y - ActiveAreaMin.y) + ActiveAreaMin.y;
        ExplosionVector.z = RandomNumGen.GetFloat(ActiveAreaMax.z - ActiveAreaMin.z) + ActiveAreaMin.z;

        // Every assigned prefab spawns at the same offset, so the particles, light and sound mark
        // one blast.
        if (ExploPS1 != null)
        {
            ParticleSystem Preset;
            Preset = (ParticleSystem)Instantiate(ExploPS1, transform.position, new Quaternion());
            Preset.transform.position += ExplosionVector;
        }
        if (ExploPS2 != null)
        {
            ParticleSystem Preset;
            Preset = (ParticleSystem)Instantiate(ExploPS2, transform.position, new Quaternion());
            Preset.transform.position += ExplosionVector;
        }
        if (ExploPS3 != null)
        {
            ParticleSystem Preset;
            Preset = (ParticleSystem)Instantiate(ExploPS3, transform.position, new Quaternion());
            Preset.transform.position += ExplosionVector;
        }
        if (ExploLight != null)
        {
            Light Preset;
            Preset = (Light)Instantiate(ExploLight, transform.position, new Quaternion());
            Preset.transform.position += ExplosionVector;
        }

        CombatSounds.DeathExplosion(transform.position + ExplosionVector);
    }
}
