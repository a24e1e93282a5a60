/*
 * Plays the whistle clip once when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class WhistleBlow : MonoBehaviour
{
	public AudioClip whistle;
	
	public void Start(){
		audio.PlayOneShot(whistle);
	}
}
