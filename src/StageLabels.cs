/*
 * Attachable component whose Update body is empty, so it does nothing each frame.
 */
using UnityEngine;

public class StageLabels : MonoBehaviour
{
	void Update(){
	}
}
