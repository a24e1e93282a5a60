/*
 * Activates touchdown once ThroughRingScore.score reaches 10; nothing here deactivates it.
 */
using UnityEngine;

public class EnableTouchdown : MonoBehaviour {
public GameObject touchdown;
	
	public void Update () {
	
		if(ThroughRingScore.score >= 10){
			touchdown.active = true;
		}
	
	}
}
