/*
 * Starts the menu music on Start and keeps the qw object alive across scene loads. Every frame it
 * turns its AudioSource on or off to follow Options.turnOffon. When a gameplay scene is loaded it
 * destroys qw, so the carried-over music ends there.
 */
using System;
using UnityEngine;

[Serializable]
public class audioObject : MonoBehaviour
{
	public AudioClip musicClip;
	public GameObject qw;
	
	public void Awake()
	{
	}
	
	public void Start()
	{
		audio.clip = musicClip;
		audio.Play();
		// Without this, qw would be removed on the next scene load along with the rest of the
		// scene.
		DontDestroyOnLoad(qw);
	}
		/// <summary>
		/// This runs only while this component exists in the loaded scene, and it applies the sound
		/// option on every frame rather than once.
		/// </summary>
		public void Update(){
		
		//if the auidio is set to false then audio is false
		if(Options.turnOffon == true){
			gameObject.audio.enabled = true;
		} else {
			gameObject.audio.enabled = false;
		}
		
		
		// when loading these levels destroy the first audio object
		if(Application.loadedLevelName == "Wave1")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave2")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave3")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave4")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave5")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave6")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave7")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave8")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave9")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave10")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave1Obsticles")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave2Obsticles")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave3Obsticles")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave4Obsticles")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave5Obsticles")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave1StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave2StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave3StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave4StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave5StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave6StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave7StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave8StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave9StopRunningback")
			Destroy(qw);
		if(Application.loadedLevelName == "Wave10StopRunningback")
			Destroy(qw);
		
		
	}
}
