/*
 * Drives one gloves entry in a shop. Ownership is a PlayerPrefs int keyed by this GameObject's
 * name, the equipped pair is stored under glovesSelected, and the price is
 * GameManagerScript.gm.glovesprice at index glovesno. selectbuy equips an owned pair, buys an
 * unowned one, or opens the cash pack offer. displayprice runs every frame and after each action
 * to keep the buttons and sprites in step.
 */
using UnityEngine;
using System.Timers;

public class glovesScript : MonoBehaviour {


	

	public GameObject buy;

	public GameObject select;

	public GameObject selectsprite;

	public GameObject selectedsprite;



	public int glovesno;

	public static int glovesselect;

	// Use this for initialization
	void Start () {
		// Runs on every Start, so the entry named gloves1 counts as owned from startup.
		PlayerPrefs.SetInt("gloves1",1);  
	}
	
	// Update is called once per frame
	void Update () {

		displayprice ();

	}

	public void selectbuy()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			PlayerPrefs.SetInt ("glovesSelected", glovesno);
		}
		else if (PlayerPrefs.GetInt ("TotalCoins") >= GameManagerScript.gm.glovesprice [glovesno])
		{

			// Buying marks the gloves owned without equipping them; a second selectbuy equips
			// them. For example, 500 coins and a price of 300 leave 200.
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - (GameManagerScript.gm.glovesprice[glovesno]));

			PlayerPrefs.SetInt (gameObject.name, 1);
			

		}
		else 
		{
			Debug.Log ("you dont have enough coins to buy hairstyle");
			GameObject.Find("StaticObject").GetComponent<GamePlayExample>().cashpack();
			
		}
		
		displayprice ();
	}


	public void OnSelectgloves()
	{
		// Static and not saved; glovesSelected is left as it was.
		glovesselect = glovesno;
		displayprice ();
	}

	public void displayprice()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			select.SetActive (true);

			// A missing key reads as 0, so at first the owned entry with glovesno 0 shows as
			// selected.
			if (PlayerPrefs.GetInt ("glovesSelected") == glovesno)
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
