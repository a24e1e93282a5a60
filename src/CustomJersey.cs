/*
 * Mirrors the jersey name and number chosen in ChangePlayerColors onto five text meshes and
 * colours their lettering. The text is copied first. The colour is then set by a sequence of
 * checks in which a later match overwrites an earlier one, so the last block that applies decides
 * the final colour.
 */
using UnityEngine;

[System.Serializable]
public class CustomJersey : MonoBehaviour
{
	public string stringToEdit = string.Empty;
	
	public string numberToEdit = string.Empty;
	
	public TextMesh jerseyName;
	public TextMesh jerseyNumberback;
	public TextMesh jerseyNumberFront;
	
	public TextMesh jerseyNumberLeft1;
	public TextMesh JerseyNumberRight1;
	
	public virtual void Update()
	{
		
	}
	
	/// <summary>
	/// Runs on every GUI event, so the text and colours are reapplied several times per frame;
	/// Update does nothing.
	/// </summary>
	public virtual void OnGUI()
	{
		jerseyName.text = ChangePlayerColors.stringToEdit;
		jerseyNumberback.text = ChangePlayerColors.numberToEdit;
		jerseyNumberFront.text = ChangePlayerColors.numberToEdit;
		jerseyNumberLeft1.text = ChangePlayerColors.numberToEdit;
		JerseyNumberRight1.text = ChangePlayerColors.numberToEdit;
		
		//-----------------Reset Jersey------------------------------------------
		if (ChangePlayerColors.altJersey)
		{
			jerseyName.renderer.material.color = Color.black;
			jerseyNumberback.renderer.material.color = Color.black;
			jerseyNumberFront.renderer.material.color = Color.black;
			jerseyNumberLeft1.renderer.material.color = Color.black;
			JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		if (ChangePlayerColors.RegularJersey == true)
		{
			jerseyName.renderer.material.color = Color.white;
			jerseyNumberback.renderer.material.color = Color.white;
			jerseyNumberFront.renderer.material.color = Color.white;
			jerseyNumberLeft1.renderer.material.color = Color.white;
			JerseyNumberRight1.renderer.material.color = Color.white;
		}
		//--------------------end-------------------------------------------------
		
		//----------------Change letters onto jersey---------------------------------
		if (ChangePlayerColors.altJersey && ChangePlayerColors.blackIsSet)
		{
			jerseyName.renderer.material.color = Color.yellow;
			jerseyNumberback.renderer.material.color = Color.yellow;
			jerseyNumberFront.renderer.material.color = Color.yellow;
			jerseyNumberLeft1.renderer.material.color = Color.yellow;
			JerseyNumberRight1.renderer.material.color = Color.yellow;
		} else
		if (!ChangePlayerColors.altJersey && ChangePlayerColors.blackIsSet)
		{
			jerseyName.renderer.material.color = Color.white;
			jerseyNumberback.renderer.material.color = Color.white;
			jerseyNumberFront.renderer.material.color = Color.white;
			jerseyNumberLeft1.renderer.material.color = Color.white;
			JerseyNumberRight1.renderer.material.color = Color.white;
		}
		//-------------------------------end----------------------------------------------
	}
}
