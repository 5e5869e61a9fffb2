/*
 * Keeps a click counter in PlayerPrefs and shows the offerwall when the counter wraps to zero and
 * the offerwall is ready.
 */
using UnityEngine;
using UnityAndroid;

public class ShowAd : MonoBehaviour {

	
	private MobilecoreAndroid mMobilecoreAndroid;
	private int currentRotation;
	public int AD_INTERVAL = 4;
	public string PREFS_KEY = "ad";
	
	void OnClick()
	{
		
		incRotation();
		if (currentRotation == 0 && mMobilecoreAndroid.isOfferwallReady())
			mMobilecoreAndroid.ShowOfferwall();
	}
	
	void Start () {
		mMobilecoreAndroid = new MobilecoreAndroid("YOUR_MOBILECORE_API_KEY", 1, null);
		currentRotation = PlayerPrefs.GetInt(PREFS_KEY);
	}
	
	private void incRotation()
	{
		// The count is reread from PlayerPrefs each time; with AD_INTERVAL 4, stored values 0, 1,
		// 2, 3 become 1, 2, 3, 0, so every fourth click can show it.
		currentRotation = PlayerPrefs.GetInt(PREFS_KEY);
		currentRotation++;
		if (currentRotation >= AD_INTERVAL)
			currentRotation = 0;
		PlayerPrefs.SetInt(PREFS_KEY, currentRotation);
	}

}
