/*
 * Stops the Idle clip on this object's legacy animation component when the object starts.
 */
using UnityEngine;

[System.Serializable]
public class StopAnimationIdle : MonoBehaviour
{
	
	
		void Start(){
		animation.Stop("Idle");
		
	}
}
