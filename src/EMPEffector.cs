/*
 * Removes itself LifeSpan seconds after it starts and, until then, passes Duration to EMPHit on
 * each opposing collider that enters its trigger.
 */
using UnityEngine;

public class EMPEffector : MonoBehaviour {

    public bool AIOwner = false;

    public float LifeSpan;
    public float Duration = 1;

	// Use this for initialization
	void Start () {
        Invoke("CleanUp", LifeSpan);

        CombatSounds.EMPOn(this.gameObject);
	}

    void OnTriggerEnter(Collider coll)
    {
        // AI-owned pulses hit objects tagged Ally and others hit HostileAgent; the hit object must
        // carry a FirePointControl.
        if(AIOwner)
        {
            if (coll.tag == "Ally")
                coll.gameObject.GetComponent<FirePointControl>().EMPHit(Duration);
        }
        else
            if (coll.tag == "HostileAgent")
                coll.gameObject.GetComponent<FirePointControl>().EMPHit(Duration);
    }

    void CleanUp()
    {
        Destroy(gameObject);
    }
}
