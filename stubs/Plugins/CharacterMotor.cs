// Stand-in for the outside asset script CharacterMotor, written from this project's calls: moves its
// CharacterController along inputMoveDirection at CharacterMotorMovement.maxForwardSpeed units a second.
using UnityEngine;

public class CharacterMotor : MonoBehaviour
{
	public Vector3 inputMoveDirection = Vector3.zero;
	public bool inputJump;

	void Update()
	{
		CharacterController controller = GetComponent<CharacterController>();
		if (controller) controller.Move(inputMoveDirection * CharacterMotorMovement.maxForwardSpeed * Time.deltaTime);
	}
}

public class CharacterMotorMovement
{
	public static float maxForwardSpeed = 10;
}
