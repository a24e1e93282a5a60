/*
 * Every frame, applies the shared body and helmet textures held by ChangePlayerColors to this
 * character's materials.
 */
using UnityEngine;

[System.Serializable]
public class CustomColor1 : MonoBehaviour
{
	public Transform myCharacter;
	public Transform helmet;
	
	public virtual void Update()
	{
		myCharacter.renderer.material.mainTexture = (Texture)ChangePlayerColors.shareTexture;
		helmet.renderer.material.mainTexture = (Texture)ChangePlayerColors.shareHelmetTexture;
	}
}
