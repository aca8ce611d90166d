/*
 * Each frame applies NewScale uniformly to the target particle system's transform, or to this
 * object when no target is set.
 */
using UnityEngine;

public class ParticleSystemScaleController : MonoBehaviour {
    public ParticleSystem Target;
    public float NewScale = 1.0f;

    private bool ScaleAdjusted;



	// Update is called once per frame
	void Update () {
        if (Target != null)
        {
            Target.transform.localScale = new Vector3(NewScale, NewScale, NewScale);
            if (!ScaleAdjusted)
            {
                // ScaleAdjusted makes this multiply happen once, so start size and emission rate
                // do not compound every frame; a NewScale of 2 doubles both.
                Target.startSize *= NewScale;
                Target.emissionRate *= NewScale;

                ScaleAdjusted = true;
            }
        }
        else
        {
            transform.localScale = new Vector3(NewScale, NewScale, NewScale);
        }
	}
}
