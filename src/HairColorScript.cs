/*
 * Drives one hair-colour shop slot. Ownership is a PlayerPrefs flag keyed by this GameObject's
 * name, and the chosen colour is stored under HairColorSelected. displayprice runs every frame and
 * switches between the buy button and the select or selected sprites.
 */
using UnityEngine;

public class HairColorScript : MonoBehaviour
{
    public GameObject buy;
    public GameObject select;
    public GameObject selectsprite;
    public GameObject selectedsprite;
    public int HairColorno;
    public static int HairColorselect;

    private void Start()
    {
        // HairColor1 is marked owned on every start, so the slot whose object carries that name is
        // always free.
        PlayerPrefs.SetInt("HairColor1", 1);
    }

    private void Update()
    {
        this.displayprice();
    }

    public void selectbuy()
    {
        if (PlayerPrefs.GetInt(base.gameObject.name) == 1)
        {
            PlayerPrefs.SetInt("HairColorSelected", this.HairColorno);
        }
        else if (PlayerPrefs.GetInt("TotalCoins") >= GameManagerScript.gm.HairColorprice[this.HairColorno])
        {
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - GameManagerScript.gm.HairColorprice[this.HairColorno]);
            PlayerPrefs.SetInt(base.gameObject.name, 1);
        }
        else
        {
            UnityEngine.Debug.Log("you dont have enough coins to buy hairstyle");
            GameObject.Find("StaticObject").GetComponent<GamePlayExample>().cashpack();
        }
        this.displayprice();
    }

    public void OnSelectHairColor()
    {
        // Sets only the static field and writes nothing to PlayerPrefs, so displayprice keeps
        // showing the stored selection.
        HairColorselect = this.HairColorno;
        this.displayprice();
    }

    public void displayprice()
    {
        if (PlayerPrefs.GetInt(base.gameObject.name) == 1)
        {
            this.select.SetActive(true);
            if (PlayerPrefs.GetInt("HairColorSelected") == this.HairColorno)
            {
                this.selectedsprite.SetActive(true);
                this.selectsprite.SetActive(false);
            }
            else
            {
                this.selectsprite.SetActive(true);
                this.selectedsprite.SetActive(false);
            }
            this.buy.SetActive(false);
        }
        else
        {
            this.selectsprite.SetActive(false);
            this.selectedsprite.SetActive(false);
            this.buy.SetActive(true);
        }
    }
}
