/*
 * Drives one groin protector entry in a shop. Ownership is a PlayerPrefs int keyed by this
 * GameObject's name, the equipped protector is stored under groinprotectorSelected, and the price
 * is GameManagerScript.gm.groinprotectorprice at index groinprotectorno. selectbuy equips an owned
 * item, buys an unowned one with TotalCoins, or opens the cash pack offer. displayprice runs every
 * frame and after each action, so the buy button and sprites follow the saved state.
 */
using UnityEngine;
using System.Timers;
public class groinprotectorScript : MonoBehaviour {


	

	public GameObject buy;

	public GameObject select;

	public GameObject selectsprite;

	public GameObject selectedsprite;



	public int groinprotectorno;

	public static int groinprotectorselect;

	// Use this for initialization
	void Start () {
		// Runs on every Start, so the entry named groinprotector1 counts as owned from startup.
		PlayerPrefs.SetInt("groinprotector1",1);  
	}
	
	// Update is called once per frame
	void Update () {

		displayprice ();
	}

	public void selectbuy()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			PlayerPrefs.SetInt ("groinprotectorSelected", groinprotectorno);
		}
		else if (PlayerPrefs.GetInt ("TotalCoins") >= GameManagerScript.gm.groinprotectorprice [groinprotectorno])
		{

			// Buying takes the price from the coins and marks the item owned, but does not equip
			// it. For example, 500 coins and a price of 300 leave 200.
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - (GameManagerScript.gm.groinprotectorprice[groinprotectorno]));

			PlayerPrefs.SetInt (gameObject.name, 1);
			

		}
		else 
		{
			Debug.Log ("you dont have enough coins to buy hairstyle");
			GameObject.Find("StaticObject").GetComponent<GamePlayExample>().cashpack();
			
		}
		
		displayprice ();
	}


	public void OnSelectgroinprotector()
	{
		// Static and shared by all instances; not saved and separate from groinprotectorSelected.
		groinprotectorselect = groinprotectorno;
		displayprice ();
	}

	public void displayprice()
	{
		if (PlayerPrefs.GetInt (gameObject.name) == 1) {

			select.SetActive (true);

			// A missing key reads as 0, so at first the owned entry with groinprotectorno 0 shows
			// as selected.
			if (PlayerPrefs.GetInt ("groinprotectorSelected") == groinprotectorno)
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
