/*
 * Turns device tilt into two static axis values between -1 and 1. Start records the resting
 * acceleration as zero, and each Update smooths the offset from it and scales it by the
 * sensitivities.
 */
using System;
using UnityEngine;
[Serializable]
public class AccelPlayer : MonoBehaviour
{
  public GameObject player;
  public float forwardSpeed = 4;
  [NonSerialized]
  public static float GetAxisH;
  [NonSerialized]
  public static float GetAxisV;
  private Transform thisTransform;
  public float zVel;
  private Vector3 velocity;
  private CharacterController character;
  public Vector3 zeroAc;
  [NonSerialized]
  public static Vector3 curAc;
  public float sensH = 10;
  [NonSerialized]
  public static float sensV = (-10);
  public float smooth = 0.5f;

  public virtual void ResetAxes()
  {
    zeroAc = Input.acceleration;
    curAc = Vector3.zero;
  }

  public virtual void Start()
  {
    ResetAxes();
    player.animation.wrapMode = WrapMode.Loop;
    thisTransform = ((Transform)GetComponent(typeof(Transform)));
    character = ((CharacterController)GetComponent(typeof(CharacterController)));
  }

  public virtual void Update()
  {
    // Vector3.Lerp caps the step at 1, so if deltaTime reaches smooth the reading snaps straight
    // to the new offset.
    curAc = Vector3.Lerp(curAc, Input.acceleration - zeroAc, Time.deltaTime / smooth);
    // sensV is negative, so this works out to 10 times z: a z offset of 0.05 gives 0.5, and 0.1 or
    // more clamps to 1.
    GetAxisV = Mathf.Clamp(-curAc.z * sensV, -1, 1);
    GetAxisH = Mathf.Clamp(curAc.x * sensH, -1, 1);
  }
}
