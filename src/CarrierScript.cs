using UnityEngine;

public class CarrierScript : MonoBehaviour {

	public UILabel championshipText;

	//show the career progress, the championship fights won out of 40
	public void resetcarrier(){
		championshipText.text = PlayerPrefs.GetInt("championship") + "/40";
	}
}
