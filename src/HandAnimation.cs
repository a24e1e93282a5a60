/*
 * Plays the object's default legacy animation each time the Fire1 button is released.
 */
using UnityEngine;

[System.Serializable]
public class HandAnimation : MonoBehaviour {

public HandAnimation()  {
}
public void Update()  {
if(Input.GetButtonUp ("Fire1")) {
animation.Play();
}
}
}
