using UnityEngine;


/// <summary>
/// Spawns one effect at this object. It either parents the effect directly or hands it to
/// PseudoParent, which then needs that component on the prefab.
/// </summary>
public class ParticleSystemAdd : MonoBehaviour {
    public ParticleSystem PSystem;    // System to spawn
    private ParticleSystem system;  // System as an instantiated object
    public bool UsePseudoParenting;
    public bool UseCustomScale;     // enables scaling script


	// Use this for initialization
	private void Start () {
        if (PSystem != null)
        {
            system = (ParticleSystem)Instantiate(PSystem, transform.position, transform.rotation);
            if (!UsePseudoParenting)
            {
                system.transform.parent = transform;    // Simple parenting is possible for systems parented to ships
            }
            else
            {
                system.GetComponent<PseudoParent>().Parent = gameObject;
            }
            if (UseCustomScale)
            {
                // Requires a ParticleSystemScaleController on this same object; otherwise
                // GetComponent returns null and this throws.
                GetComponent<ParticleSystemScaleController>().Target = system;
            }
        }
	}
}
