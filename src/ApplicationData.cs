/*
 * Builds store links from the app's identifier and company name.
 */
using UnityEngine;

public class ApplicationData {

	public static string RateLink = "market://details?id=" + Application.identifier;
	public static string MoreGamesLink = "market://search?q=pub:" + Application.companyName;
}
