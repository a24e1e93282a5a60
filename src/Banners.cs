/*
 * Downloads three banner images at start. Each frame it then launches two coroutines: one sends
 * the three banner names with an MD5 hash to postURL, and the other rotates bannerMesh's texture
 * through the downloaded images. The timeToLoadbanner flags choose the next image, and the
 * holdTexture fields pass textures from Start to the rotation.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class Banners : MonoBehaviour 
{

	public string postURL = "http://127.0.0.1/AdsRequest.php?"; //be sure to add a ? to your url
   
	public string bannerUrl = "http://127.0.0.1/Display.php?";
	public string getSynovioImages = "http://banners.example/Obnolio-banner.png";
	public string getSynovioImages2 = "http://banners.example/PS4-playstation-meeting-banner.jpg";
    public string getSynovioImages3 = "http://banners.example/advertisingbanner.png";
    public string secretKey = "YOUR_SECRET_KEY"; // Edit this value and make sure it's the same as the one stored on the server
    public string holdTexturePath = "Obnolio-banner";
	public string bannerObnolio = "Obnolio-banner";
	public string bannerPs4 = "PS4-playstation-meeting-banner";
	public string bannerBurger = "Burgerbanner";
	public GameObject bannerMesh;
	public GUISkin customFont;

	public bool timeToLoadbanner1 = true;
	public bool timeToLoadbanner2 = true;
	public bool timeToLoadbanner3 = true;

	 public WWW www;
     public WWW www2;
     public WWW www3;

    public object holdTexture1;
    public object holdTexture2;
    public object holdTexture3;
   
	public void OnGUI()
	{
        GUI.skin = customFont;
	}  

/// <summary>
/// All three requests start together, but the results are stored in order, so holdTexture2 is set
/// only after the first download is done.
/// </summary>
public IEnumerator Start()
     {
         www = new WWW(getSynovioImages);
         www2 = new WWW(getSynovioImages2);
         www3 = new WWW(getSynovioImages3);


         yield return www;
     
         holdTexture1 = www.texture;
         
         yield return www2;
         holdTexture2 = www2.texture;
         
         yield return www3;
         holdTexture3 = www3.texture;
     }
	// Update is called once per frame
	public void Update () 
	{
		// A new coroutine of each kind starts every frame, so many requests and rotations are in
		// flight at once.
		StartCoroutine(AddToAdsDatabase());
		StartCoroutine(LoadDifferentBanners()); 

	}

	public IEnumerator AddToAdsDatabase()
	{
		// Overwrites bannerObnolio with holdTexturePath on every call.
		bannerObnolio = holdTexturePath;

	   	// The receiver can rebuild this hash from the same names and key in the same order;
	   	// changing any name or the order changes it.
	   	string hash = Md5.Md5Sum(bannerObnolio + bannerPs4 + bannerBurger + secretKey);
	   	string highscore_url = postURL + "&banner1=" + WWW.EscapeURL(bannerObnolio) + "&banner2=" + WWW.EscapeURL(bannerPs4) + "&banner3=" + WWW.EscapeURL(bannerBurger) + "&hash=" + hash;
	    // Post the URL to the site and create a download object to get the result.
        WWW hs_post = new WWW(highscore_url);
        yield return hs_post; // Wait until the download is done
        // Only an empty error counts as success; the response body is not read.
        if (string.IsNullOrEmpty(hs_post.error))
        {
        	print("I Went through... ");
        	
        	if(bannerObnolio == null)
        		print("This shit aint working");
  	    }
	}

	public IEnumerator getAds()
	{
				gameObject.guiText.text = "Loading Banners";
        WWW hs_get = new WWW(bannerUrl);
        yield return hs_get;
	}

	/// <summary>
	/// All flags start true, so banner 1 shows first. Each run sets the texture at once but flips
	/// flags only after 10 seconds, so runs started in between keep showing the same image, cycling
	/// 1, 2, 3, then back to 1.
	/// </summary>
	public IEnumerator LoadDifferentBanners()
	{
			if(timeToLoadbanner1)
			{
            bannerMesh.renderer.material.mainTexture = (Texture)holdTexture1;
            
            yield return new WaitForSeconds(10);

            timeToLoadbanner1 = false;
            timeToLoadbanner2 = true;
        }
     else if(timeToLoadbanner2)
     	{
     			 bannerMesh.renderer.material.mainTexture = (Texture)holdTexture2;
     			 
     			 yield return new WaitForSeconds(10);

            timeToLoadbanner2 = false;
            timeToLoadbanner3 = true;
        }

     else if(timeToLoadbanner3)
     	{
     			 bannerMesh.renderer.material.mainTexture = (Texture)holdTexture3;

     			 yield return new WaitForSeconds(10);

            timeToLoadbanner3 = false;
            timeToLoadbanner1 = true;
        }
        	
	}


}
