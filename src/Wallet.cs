/*
 * Holds the player's money as one static int that the touchdown and shop scripts change directly,
 * and draws the balance on screen.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Wallet : MonoBehaviour
{
	public Wallet()
	{
		postURL = "http://127.0.0.1/AdsRequest.php?";
		secretKey = "YOUR_SECRET_KEY";
	}
	
	public void OnGUI()
	{
		GUI.skin = customFont;
		// The label rect is in raw pixels, so it does not scale with screen size.
		GUI.Label(new Rect(340, 460, 500, 500), ("Wallet:$" + wallet));
	}
	
	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	// Remember to use StartCoroutine when calling this function!
	public IEnumerator AddToAdsDatabase()
	{
		string highscore_url = null;
		WWW hs_post = new WWW(highscore_url);
		yield return hs_post;
		if (!String.IsNullOrEmpty(hs_post.error))
		{
		}
	}
	
	public IEnumerator getAds()
	{
		string hs_get = null;
		yield return hs_get;
	}
	
	/// <summary>
	/// Static, so every scene and instance share one balance. It is not serialized, and it persists
	/// only through whatever GameSaveAndLoad.SaveData stores.
	/// </summary>
	[NonSerialized]
        public static Int32 wallet;
        public string postURL;
        public string secretKey;
  		public GUISkin customFont;
}
