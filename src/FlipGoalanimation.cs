using UnityEngine;
using System.Collections;

[System.Serializable]
public class FlipGoalanimation : MonoBehaviour
{
	
	public bool canMove = true;
	
	/// <summary>
	/// Plays the flip, stops it after FlipGoal's 3-second wait, then plays it again.
	/// </summary>
	public void Update ()
	{
		if (canMove)
	{
		// Waiting inside the coroutine does not delay Update.
		StartCoroutine (FlipGoal());


		canMove =false;
		
	}
	}
	
	
public IEnumerator FlipGoal()
{

		animation.Play();

yield return new WaitForSeconds(3);
		animation.Stop();
		canMove = true;
}

}
