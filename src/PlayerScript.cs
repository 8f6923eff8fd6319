/*
 * Holds the player's attacking and winning flags as statics shared by every instance, and sets the
 * energy bar's fill; ResetPlayer clears both flags and refills the bar.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {

	public static bool playerattacking;
	public static bool playerwin;

	public UISprite energybar;

	//a new fight or a rematch
	public void ResetPlayer(){
		playerattacking = false;
		playerwin = false;
		ResetPlayerEnergy();
	}

	public void ResetPlayerEnergy(){
		energybar.fillAmount = 1;
	}

	public void ResethalfPlayerEnergy(){
		energybar.fillAmount = 0.5f;
	}

	public void ResethalfmorePlayerEnergy(){
		energybar.fillAmount = 0.75f;
	}
}
