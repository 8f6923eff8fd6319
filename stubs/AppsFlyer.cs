// Stand-in for the AppsFlyer analytics SDK and its sample script AF_Sample_BGScript. Nothing is sent:
// each call prints what it would send.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AppsFlyer
{
	public static void setIsDebug(bool debug) { Debug.Log("AppsFlyer: setIsDebug " + debug); }
	public static void init(string devKey) { Debug.Log("AppsFlyer: init " + devKey); }
	public static void setAppID(string appID) { Debug.Log("AppsFlyer: setAppID " + appID); }
	public static void loadConversionData(string callbackObject) { Debug.Log("AppsFlyer: loadConversionData, callbacks to " + callbackObject); }
	public static void setGCMProjectNumber(string projectNumber) { Debug.Log("AppsFlyer: setGCMProjectNumber " + projectNumber); }

	public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
	{
		Debug.Log("AppsFlyer: trackRichEvent " + eventName + " " + string.Join(", ", eventValues.Select(v => v.Key + "=" + v.Value)));
	}
}

public class AF_Sample_BGScript : MonoBehaviour
{
	public static void pressed() { Debug.Log("AF_Sample_BGScript: pressed"); }
}
