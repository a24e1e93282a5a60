/*
 * Attachable component whose Update body is empty, so it has no per-frame effect.
 */
using UnityEngine;

[System.Serializable]
public class ShakeTheCamera : MonoBehaviour
{
	void Update(){
	}
}
