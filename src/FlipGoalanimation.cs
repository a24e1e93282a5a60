using UnityEngine;
using System.Collections;

[System.Serializable]
public class FlipGoalanimation : MonoBehaviour
{
	
	public bool canMove = true;
	
	/// <summary>
	/// Play starts and Stop runs in the same frame and canMove ends true, so this repeats every
	/// frame.
	/// </summary>
	public void Update ()
	{
		if (canMove)
	{
		// Waiting inside the coroutine does not delay Update.
		StartCoroutine (FlipGoal());


		canMove =false;
		
	}
		if (canMove == false)
		{
			animation.Stop();
		canMove = true;
		}
	}
	
	
public IEnumerator FlipGoal()
{

		animation.Play();

yield return new WaitForSeconds(3);
}

}
