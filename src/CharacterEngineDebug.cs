/*
 * Once AnimationTest.isReady is set, drives the CharacterMotor from CFInput. The vertical axis
 * moves along the object's facing, the horizontal axis turns MainParent, and jump follows Space in
 * the obstacle challenge or a touch on hurdleButton. Each collision with an object named
 * "manniquinn(Clone)" plays theManniquin's animation and lowers the static pointShaven. When
 * pointShaven reaches zero, scene 9 loads. OnGUI prints the turn values gathered in
 * AnimateCharacter.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(CharacterMotor))]
[AddComponentMenu("Character/FPS Input Controller")]
public class CharacterEngineDebug : MonoBehaviour
{
  public GameObject MainParent;
  public GameObject Character;
  public GameObject theManniquin;
  [NonSerialized]
  public static int pointShaven = 1;
  private float debugHorz;
  private float debugTurn;
  public CharacterController footballPlayer;
  public int PlayerSpeed = 2;
  private CharacterMotor motor;

  public GUITexture hurdleButton;

  public float playerTurn = 2;

  public virtual void Awake()
  {
    Character.animation.wrapMode = WrapMode.Loop;
    motor = ((CharacterMotor)GetComponent(typeof(CharacterMotor)));
    footballPlayer = ((CharacterController)GetComponent(typeof(CharacterController)));
  }

  public virtual void Update()
  {
    if (AnimationTest.isReady)
    {
      var directionVector = new Vector3(0, 0, CFInput.GetAxis("Vertical"));
      if (directionVector != Vector3.zero)
      {
        // Caps the length at 1 and squares it while keeping the sign, so small inputs give finer
        // control: 0.5 moves at 0.25, and -1 stays -1.
        float directionLength = directionVector.magnitude;
        directionVector = directionVector / directionLength;
        directionLength = Mathf.Min(1, directionLength);
        directionLength = directionLength * directionLength;
        directionVector = directionVector * directionLength;
      }

      motor.inputMoveDirection = transform.rotation * directionVector;

      if (ChallengeSelect.ObsticlesChallenge == true)
      {
        motor.inputJump = CFInput.GetKey(KeyCode.Space);
      }
      else
        motor.inputJump = false;

      // A touch overrides the jump choice above, even outside the obstacle challenge. Jump is then
      // true only while the first touch lies on hurdleButton.
      if(Input.touchCount > 0)
      {
			var touch = Input.GetTouch(0); // get first touch
			motor.inputJump = hurdleButton.HitTest(touch.position);
      }

      AnimateCharacter();
    }
  }

  public virtual void AnimateCharacter()
  {

    if (Input.GetAxis("Vertical") != 0)
    {
    }
    else
    {
      Character.animation.CrossFade("Idle");
    }
    float calculatedTurn = 0;
    calculatedTurn = CFInput.GetAxis("Horizontal") * playerTurn;
    // Multiplying by deltaTime makes playerTurn degrees per second at full axis: with 2, a full
    // second of input turns 2 degrees.
    calculatedTurn = calculatedTurn * Time.deltaTime;
    MainParent.transform.Rotate(0, calculatedTurn, 0);
    debugTurn += calculatedTurn;
    debugHorz = CFInput.GetAxis("Horizontal");
  }

  public virtual void OnControllerColliderHit(ControllerColliderHit Hit)
  {
    if (Hit.gameObject.name == "manniquinn(Clone)")
    {
      theManniquin.animation.Play();
      CharacterEngineDebug.pointShaven--;
    }
    // This runs on every collision. With the default start of 1, a single mannequin hit brings it
    // to 0 and loads the scene.
    if (CharacterEngineDebug.pointShaven == 0)
    {
      Application.LoadLevel(9);
    }
  }

  public virtual void OnGUI()
  {
    GUILayout.Box("playerTurn: " + playerTurn + "\nTurnAccum: " + debugTurn + "\nHorz: " + debugHorz + "\n");
  }
}
