/*
 * Drives one chest tattoo entry in a shop. Ownership is a PlayerPrefs int keyed by this
 * GameObject's name, the equipped tattoo is stored under chestTatooSelected, and the price is
 * GameManagerScript.gm.chestTatooprice at index chestTatoono. selectbuy equips, buys, or opens the
 * cash pack offer. With no Update here, the display refreshes only after selectbuy or
 * OnSelectchestTatoo.
 */
using UnityEngine;
using System.Timers;
public class chestTatooScript : MonoBehaviour {


	

	public GameObject buy;

	public GameObject select;

	public GameObject selectsprite;

	public GameObject selectedsprite;



	public int chestTatoono;

	public static int chestTatooselect;

	// Use this for initialization
	void Start () {
		// Runs on every Start, so the entry named chesttatoo1 counts as owned from startup.
		PlayerPrefs.SetInt("chesttatoo1",1);  
		
		
	}
	

	public void selectbuy()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			PlayerPrefs.SetInt ("chestTatooSelected", chestTatoono);
		}
		else if (PlayerPrefs.GetInt ("TotalCoins") >= GameManagerScript.gm.chestTatooprice [chestTatoono])
		{

			// Buying takes the price from the coins and marks the tattoo owned without equipping
			// it. For example, 500 coins and a price of 300 leave 200.
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - (GameManagerScript.gm.chestTatooprice[chestTatoono]));

			PlayerPrefs.SetInt (gameObject.name, 1);
			

		}
		else 
		{
			GameObject.Find("StaticObject").GetComponent<GamePlayExample>().cashpack();
			Debug.Log ("you dont have enough coins to buy hairstyle");
			
		}
		
		displayprice ();
	}


	public void OnSelectchestTatoo()
	{
		// Static and shared by all instances; not saved and separate from chestTatooSelected.
		chestTatooselect = chestTatoono;
		displayprice ();
	}

	public void displayprice()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			select.SetActive (true);

			// A missing key reads as 0, so at first the owned entry with chestTatoono 0 shows as
			// selected.
			if (PlayerPrefs.GetInt ("chestTatooSelected") == chestTatoono)
			{
				
				selectedsprite.SetActive (true);
				selectsprite.SetActive (false);
			}


			else
			{
				
				selectsprite.SetActive (true);

				selectedsprite.SetActive (false);
			}

			buy.SetActive (false);

		}
		else 
		{
			
			selectsprite.SetActive (false);
			selectedsprite.SetActive (false);
			buy.SetActive (true);

		}
	}
}
