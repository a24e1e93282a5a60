/*
 * Turns on a particle emitter when its own static flag is set; this flag is separate from
 * StartWeather's.
 */
using UnityEngine;

[System.Serializable]
public class StartWeather2 : MonoBehaviour
{
	
	public static bool startTheWeather;
	public ParticleEmitter weatherStarter;
	
		void Awake(){
		startTheWeather = false;
		
	}
	
	void Update(){
	//if starttheWeather is true
	if(startTheWeather == true){
	// Nothing here switches emission back off.
	weatherStarter.emit = true;
	}
	
	}
}
