/*
 * Drives one back tattoo entry in a shop. Ownership is a PlayerPrefs int keyed by this
 * GameObject's name, the equipped tattoo is stored under backTatooSelected, and the price is
 * GameManagerScript.gm.backTatooprice at index backTatoono. selectbuy equips an owned tattoo, buys
 * an unowned one, or opens the cash pack offer. With no Update here, displayprice runs only after
 * selectbuy or OnSelectbackTatoo.
 */
using UnityEngine;
using System.Timers;
public class backTatooScript : MonoBehaviour {


	

	public GameObject buy;

	public GameObject select;

	public GameObject selectsprite;

	public GameObject selectedsprite;



	public int backTatoono;

	public static int backTatooselect;

	// Use this for initialization
	void Start () {
		// Runs on every Start, so the entry named backtatoo1 counts as owned from startup.
		PlayerPrefs.SetInt("backtatoo1",1);   
		
		
	}
	

	public void selectbuy()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			print ("free to use");
			PlayerPrefs.SetInt ("backTatooSelected", backTatoono);
		}
		else if (PlayerPrefs.GetInt ("TotalCoins") >= GameManagerScript.gm.backTatooprice [backTatoono])
		{
			print ("can use it");
			// Buying marks the tattoo owned but does not equip it; a second call equips it. For
			// example, 500 coins and a price of 300 leave 200.
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - (GameManagerScript.gm.backTatooprice[backTatoono]));

			PlayerPrefs.SetInt (gameObject.name, 1);
			

		}
		else 
		{
			print ("please to get more money");
			GameObject.Find("StaticObject").GetComponent<GamePlayExample>().cashpack();
			
		}
		
		displayprice ();
	}


	public void OnSelectbackTatoo()
	{
		// Static and not saved; this does not change backTatooSelected.
		backTatooselect = backTatoono;
		displayprice ();
	}

	public void displayprice()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			select.SetActive (true);

			// A missing key reads as 0, so at first the owned entry with backTatoono 0 shows as
			// selected.
			if (PlayerPrefs.GetInt ("backTatooSelected") == backTatoono)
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
