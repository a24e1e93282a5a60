/*
 * Draws the fixed "Choose Your Challenge" heading with the assigned skin on each GUI pass.
 */
using UnityEngine;

[System.Serializable]
public class ChooseYourChallengeTitle : MonoBehaviour
{
	public GUISkin customSkin;
	
	public virtual void OnGUI(){
		
		GUI.skin = customSkin;
		
		GUI.Label(new Rect(230,20,400,400),"Choose Your Challenge");
		
		}
}
