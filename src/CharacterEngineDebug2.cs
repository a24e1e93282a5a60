/*
 * Repeats CharacterEngineDebug's movement, turning and mannequin handling, but jump follows Space
 * through CFInput alone, with no challenge or touch check. A frame counter advances on each
 * AnimateCharacter call. This pointShaven is its own static field, separate from
 * CharacterEngineDebug's, so each class counts its own hits.
 */
using System;
using UnityEngine;
[Serializable]
[AddComponentMenu("Character/FPS Input Controller")]
[RequireComponent(typeof(CharacterMotor))]
public class CharacterEngineDebug2 : MonoBehaviour
{
  public GameObject MainParent;
  public GameObject Character;
  public GameObject theManniquin;
  [NonSerialized]
  public static int pointShaven = 1;
  private float debugHorz;
  private float debugTurn;
  private int debugFr;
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
        // Dividing by the length and then scaling by its capped square keeps the direction: an
        // axis of -0.5 gives a move of -0.25.
        float directionLength = directionVector.magnitude;
        directionVector = directionVector / directionLength;
        directionLength = Mathf.Min(1, directionLength);
        directionLength = directionLength * directionLength;
        directionVector = directionVector * directionLength;
      }

      motor.inputMoveDirection = transform.rotation * directionVector;
      motor.inputJump = CFInput.GetKey(KeyCode.Space);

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
    // for debugging
    debugFr++;
    float calculatedTurn = 0;
    calculatedTurn = CFInput.GetAxis("Horizontal") * playerTurn;
    // The turn is in degrees per second scaled by the axis: at half tilt with playerTurn 2, one
    // second turns MainParent 1 degree.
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
      CharacterEngineDebug2.pointShaven--;
    }
    // With the default start of 1, the first mannequin hit brings the counter to 0 and loads scene
    // 9.
    if (CharacterEngineDebug2.pointShaven == 0)
    {
      Application.LoadLevel(9);
    }
  }

  public virtual void OnGUI()
  {
    // Gives null when CFInput.ctrl is unset, so GetStick is only called when a controller exists.
    TouchStick stickLeft = CFInput.ctrl?CFInput.ctrl.GetStick(0):null;
  }
}
