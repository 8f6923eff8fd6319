/*
 * Drives one trunk entry in a shop. Ownership is a PlayerPrefs int keyed by this GameObject's
 * name, the equipped trunk is stored under TrunkSelected, and the price is
 * GameManagerScript.gm.Trunkprice at index Trunkno. selectbuy equips an owned trunk, buys an
 * unowned one with TotalCoins, or opens the cash pack offer. displayprice, which also runs every
 * frame, sets the buy button and the select and selected sprites to match.
 */
using UnityEngine;
using System.Timers;


public class TrunkScript : MonoBehaviour {


	

	public GameObject buy;

	public GameObject select;

	public GameObject selectsprite;

	public GameObject selectedsprite;



	public int Trunkno;

	public static int Trunkselect;

	// Use this for initialization
	void Start () {
		// Runs on every Start, so the entry whose GameObject is named trunks1 counts as owned from
		// startup.
		PlayerPrefs.SetInt("trunks1",1);  
	}
	
	// Update is called once per frame
	void Update () {

		displayprice ();

	}
	public void selectbuy()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			PlayerPrefs.SetInt ("TrunkSelected", Trunkno);
		}
		else if (PlayerPrefs.GetInt ("TotalCoins") >= GameManagerScript.gm.Trunkprice [Trunkno])
		{

			// Buying takes the price from the coins and marks the trunk owned but does not equip
			// it; a second selectbuy equips it. For example, 500 coins and a price of 300 leave
			// 200.
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - (GameManagerScript.gm.Trunkprice[Trunkno]));

			PlayerPrefs.SetInt (gameObject.name, 1);
			

		}
		else 
		{
			Debug.Log ("you dont have enough coins to buy hairstyle");
			GameObject.Find("StaticObject").GetComponent<GamePlayExample>().cashpack();
			
		}
		
		displayprice ();
	}


	public void OnSelecttrunk()
	{
		// This static field is shared by all instances and is not saved; it does not change
		// TrunkSelected.
		Trunkselect = Trunkno;
		displayprice ();
	}

	public void displayprice()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			select.SetActive (true);

			// GetInt returns 0 for a missing key, so until something is saved, the owned entry
			// with Trunkno 0 shows as selected.
			if (PlayerPrefs.GetInt ("TrunkSelected") == Trunkno)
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
