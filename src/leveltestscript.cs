/*
 * Each frame restarts a three-second tween of buttonObject9 toward (100,100), and draws a button
 * that zeroes four scores, sets newTimer.roundTime to 120 and loads another scene.
 */
using UnityEngine;
[System.Serializable]
public class leveltestscript : MonoBehaviour{
	public GameObject buttonObject9;
	public GUISkin customFont;
	
	void  Update (){
	iTween.MoveTo(buttonObject9,new Vector2(100,100), 3);
	}
	
	void OnGUI() {
	GUI.skin = customFont;
		if (GUI.Button (new Rect (Button8.pos1,Button7.pos2,130,30), "8")){
		
		ThroughHoopII.score = 0;
	ThoughHoopIII.score = 0;
	ThoughHoopIV.score = 0;
	ThoughHoopV.score = 0;
		newTimer.roundTime = 120;				
		
Application.LoadLevel("Multi-Drill Goal");

		}	
	}
	
}
