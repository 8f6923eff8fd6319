// Stand-in for the MTS ad framework (MTSReadXML, AdIDs, GameState, AdDetails). There is no ad server
// here: no ids and no ad list are loaded, and the calls say so.
using System.Collections;
using UnityEngine;

public class MTSReadXML : MonoBehaviour
{
	public string GameObjName;

	public IEnumerator LoadXmlAllinone()
	{
		yield return null;
		Debug.Log("MTSReadXML: no ad server here, no ad list loaded for " + GameObjName);
	}
}

public static class AdIDs
{
	public static string Admob_ID = "";
	public static string GameUrl = "";
	public static string GameName = "";
	public static string Description = "";

	public static void GetAllIDs() { Debug.Log("AdIDs: no ad server here, no ids"); }
}

public enum GameState { }

public class AdDetails { }
