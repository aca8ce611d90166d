using UnityEngine;

public class IncinerationField : MonoBehaviour
{
    public int Damage = 1;
    public float Duration = 5.0f;
    public float DamageTickRegulatiry = 0.2f;

    public ParticleSystem OnHit1;
    float damage;
    float NextDamageTick;
    float Timer;
    // Use this for initialization
    void Start()
    {
        Timer = Time.time + Duration;
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.time > Timer)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Only objects on layer 9 are hurt. The hit sound plays and NextDamageTick is set only when
    /// a hit lands, and the tick is shared by every collider in the field, so the field deals at
    /// most one hit per 0.2 s in total.
    /// </summary>
    void OnTriggerStay(Collider coll)
    {
        if (Time.time > NextDamageTick && coll.gameObject.layer == 9)
        {
            // With Damage 1 and a deltaTime of 0.016, the product truncates to 0 and is then
            // raised to 1, so each tick usually deals 1.
            damage = (int)(Damage * Time.deltaTime);
            if(damage < 1)
            {
                damage = 1;
            }
            if(coll.tag =="Shield")
            {
                // A shield collider's parent must have a ShipHP. An empty shield neither takes the
                // hit nor starts the tick delay.
                if (coll.gameObject.transform.parent.GetComponent<ShipHP>().Shield > 0)
                {
                    coll.GetComponentInChildren<ShieldController>().Hit((int)damage);
                    SpawnPS(transform.position);
                }
            }
            else
            {
                coll.gameObject.GetComponent<ShipHP>().Damaged(damage);
                SpawnPS(transform.position);
            }
        }
    }

    void SpawnPS(Vector3 Position)
    {
        NextDamageTick = Time.time + DamageTickRegulatiry;
        CombatSounds.IFOnHit(transform.position);
        Instantiate(OnHit1, Position, new Quaternion());
    }
}
