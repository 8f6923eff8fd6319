/*
 * Sets up the app once at launch. It runs in the background, locks portrait orientation, keeps
 * this object across scene loads and initializes AppsFlyer with its keys, conversion-data loading
 * and GCM project number. On Android, Escape (the back button) sends the activity to the
 * background instead of quitting. Purchase reports a fixed purchase event and notifies
 * AF_Sample_BGScript. The other public methods receive attribution results and print them.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine;

public class StartUp : MonoBehaviour
{

	public GameObject text;

	private bool tokenSent = false;
	// Use this for initialization
	void Start ()
	{
		Application.runInBackground = true;
		Screen.orientation = ScreenOrientation.Portrait;
		// Passing the component keeps its whole GameObject alive across scene changes.
		DontDestroyOnLoad(this);
		
		AppsFlyer.setIsDebug (true);
		AppsFlyer.init("YOUR_DEV_KEY");
		AppsFlyer.setAppID ("YOUR_APP_ID");  
		// "StartUp" is the name of the GameObject that receives conversion-data messages, which
		// the callback methods below handle.
		AppsFlyer.loadConversionData("StartUp");


		AppsFlyer.setGCMProjectNumber("YOUR_GCM_PROJECT_NUMBER");
	}
	void Update()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{ 
			// Calls moveTaskToBack(true) on the current Unity activity through JNI, which hides
			// the app without finishing it. The using blocks release the Java references.
			using (AndroidJavaClass player = new AndroidJavaClass ("com.unity3d.player.UnityPlayer"))
			using (AndroidJavaObject activity = player.GetStatic<AndroidJavaObject> ("currentActivity"))
				activity.Call<bool> ("moveTaskToBack", true); 
		}
	}
	public void Purchase()
	{
		string AF_PURCHASE_EVENT_NAME = "af_purchase";
		Dictionary<string, string> purchaseEventValues = new Dictionary<string, string>();
		// All event values are fixed strings. For example, revenue is sent as the text "200" with
		// currency USD.
		purchaseEventValues.Add("af_revenue","200");
		purchaseEventValues.Add("af_content_type","category_a");
		purchaseEventValues.Add("af_content_id","1234567");
		purchaseEventValues.Add("af_currency","USD");
		AppsFlyer.trackRichEvent (AF_PURCHASE_EVENT_NAME, purchaseEventValues);
		AF_Sample_BGScript.pressed();
	}
	public void    didReceiveConversionData(string conversionData) {
		print("AppsFlyerTrackerCallbacks:: got conversion data = " + conversionData);

		if (conversionData.Contains ("Non")) 
		{
			
		}
	}
	
	public void    didReceiveConversionDataWithError(string error) {
		print ("AppsFlyerTrackerCallbacks:: got conversion data error = " + error);
	}
	
	public void    onAppOpenAttribution(string validateResult) {
		print ("AppsFlyerTrackerCallbacks:: got onAppOpenAttribution  = " + validateResult);
	}
	
	public void    onAppOpenAttributionFailure(string error) {
		print ("AppsFlyerTrackerCallbacks:: got onAppOpenAttributionFailure error = " + error);
	}
}
