/*
 * Makes this object follow Parent without being its child. While Parent exists, Update copies its
 * position plus Offset, and also its rotation when SharesRotation is set. Once Parent is gone it
 * starts a LifeSpanAfterParentDeath countdown, stops emission if IsParticleSystem, and destroys
 * itself when the countdown passes.
 */
using UnityEngine;

public class PseudoParent : MonoBehaviour {
    public GameObject Parent;
    public Vector3 Offset;
    public float LifeSpanAfterParentDeath;
    private float DeathAt;
    public bool HandleCleanUp;
    public bool IsParticleSystem;
    private bool Dying;
    public bool SharesRotation = true;
	void Update () 
    {
        if (Parent != null)
        {
            if(SharesRotation)
            {
                transform.rotation = Parent.transform.rotation;
            }
            transform.position = Parent.transform.position;
            // Without a real transform parent, localPosition is world position, so Offset is
            // applied in world axes and does not turn with Parent.
            transform.localPosition += Offset;
        }
        else
        {
            if (Dying)
            {
                if(Time.time > DeathAt)
                {
                    Destroy(gameObject);
                }
            }
            else
            {
                // Runs once; Dying keeps later frames from pushing the deadline back. A lifespan
                // of 0 destroys the object on the next frame.
                DeathAt = Time.time + LifeSpanAfterParentDeath;
                Dying = true;
                if(IsParticleSystem)
                {
                    GetComponent<ParticleSystem>().enableEmission = false;
                }
            }
        }
	}
}
