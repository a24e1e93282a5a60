using System;
using UnityEngine;

[Serializable]
public class UnlockTrophies : MonoBehaviour
{
	private Vector3 scale;
	public GameObject runTheBallTrophy;
	public GameObject obsticlesTrophy;
	public GameObject stopTheRunningBackTrophy;
	
	public float originalWidth = 480;
	public float originalHeight = 320;
	
	/// <summary>
	/// The GUI is laid out for 480x320 and scaled to the screen. At 960x640 both scale factors are
	/// 2.
	/// </summary>
	public void OnGUI()
	{
		scale.x = Screen.width /originalWidth;		//calculate hor scale
		scale.y = Screen.height /originalHeight;	//calculate vert scale
		scale.z = 1f;
		
    	Matrix4x4 svMat = GUI.matrix;	//save current matrix
    	GUI.matrix = Matrix4x4.TRS( Vector3.zero, Quaternion.identity, scale);	//substitute matrix - only scale is altered from identity
		
		// These targets must match those in TrophyAward, or a trophy can be awarded but never
		// shown.
		if(TrophyAward.total == 10)
			runTheBallTrophy.SetActiveRecursively(true);
		if(TrophyAward.total2 == 5)
			obsticlesTrophy.SetActiveRecursively(true);
		if(TrophyAward.total3 == 10)
			stopTheRunningBackTrophy.SetActiveRecursively(true);
		
		
		GUI.matrix = svMat;	//restore matrix
		
	}
}
