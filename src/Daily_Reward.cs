/*
 * Shows the daily reward's claim button when claimbuttonenable is called.
 */
using UnityEngine;

public class Daily_Reward : MonoBehaviour {

	public GameObject claimbutton;

	public void claimbuttonenable(){
		claimbutton.SetActive(true);
	}
}
