/*
 * Destroys its bullet object after maxLifetime seconds (5 by default), counted in FixedUpdate, or
 * at once when it enters any trigger. Init stores the firing gun and resets the age.
 */
using System;
using UnityEngine;
[Serializable]
[AddComponentMenu("ControlFreak-Demos-JS/BulletJS")]
public class BulletJS : MonoBehaviour
{
    private GunJS gun;
    public float maxLifetime;
    private float lifetime;


    public BulletJS()
    {
        maxLifetime = 5;
    }

    public virtual void Init(GunJS gun)
    {
        this.gun = gun;
        lifetime = 0;
    }

    public virtual void FixedUpdate()
    {

        lifetime += Time.deltaTime;
        if(lifetime > maxLifetime) {
            Destroy(gameObject);
        }
    }

    public virtual void OnTriggerEnter(Collider objectHit)
    {
        Destroy(gameObject);
    }
}
