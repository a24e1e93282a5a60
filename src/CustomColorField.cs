/*
 * On start, sets the field's three materials to grass, then the shared custom field texture from
 * ChangePlayerColors, then white grass.
 */
using UnityEngine;

[System.Serializable]
public class CustomColorField : MonoBehaviour
{
	public GameObject myField;
	
	public Texture2D grasstexture;
	public Texture2D whiteGrassTexture;
	
	
	public virtual void Start()
	{
		myField.renderer.materials[0].mainTexture = grasstexture;
		myField.renderer.materials[1].mainTexture = (Texture)ChangePlayerColors.shareTextureField;
		myField.renderer.materials[2].mainTexture = whiteGrassTexture;
	}
}
