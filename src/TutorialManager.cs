/*
 * Switches a tutorial scene between the first referee cutscene and the playable tutorial.
 * refreefirstcutscene plays the heartbeat, lowers music and crowd to half volume, shows cutscene
 * 1, hides the player, enemy, referee, camera and completion UI, and spawns the eyes UI.
 * refreesecondcutscene raises audio to 0.8 and shows cutscene 2. Three seconds later, restarttut
 * turns the gameplay objects back on and removes the eyes UI.
 */
using UnityEngine;

public class TutorialManager : MonoBehaviour {


	public GameObject BGM;

	public GameObject Hearbeatsound;

	

	public GameObject Audience;

	public GameObject refreecutscene1;

	public GameObject refreecutscene2;

	public GameObject playertut;

	public GameObject enemytut;

	public GameObject playercamera;

	public GameObject eyesUI;


	public GameObject refree;

	public GameObject TutorialComplete;

	public GameObject continueaftertrained;

	/// <summary>
	/// Set in Start, so it is null before then. If there are several managers, the last one to
	/// start overwrites it.
	/// </summary>
	public static TutorialManager tutmng;



	// Use this for initialization
	void Start () {
		tutmng = this;
	
	}

	public void refreesecondcutscene()
	{
		Hearbeatsound.SetActive (false);


		BGM.GetComponent<AudioSource>().volume = 0.8f; 
		Audience.GetComponent<AudioSource>().volume = 0.8f;

		refreecutscene1.SetActive (false);
		refreecutscene2.SetActive (true);
		// Invoke finds the method by its name as a string, so this text must match restarttut
		// exactly.
		Invoke ("restarttut", 3.0f);
	}

	public void restarttut()
	{
		refreecutscene1.SetActive (false);
		refreecutscene2.SetActive (false);

		playertut.SetActive (true);
		enemytut.SetActive (true);

		refree.SetActive (true);

		playercamera.SetActive (true);


		continueaftertrained.SetActive (true);

		TutorialComplete.SetActive (true);

		// The spawned eyes UI is removed here only if it carries the eyesUI tag, and only the
		// first match is destroyed.
		if (GameObject.FindGameObjectWithTag ("eyesUI") != null)
		{
			GameObject tempObj = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(tempObj);
		}
	}


	public void refreefirstcutscene ()
	{
		Hearbeatsound.SetActive (true);

		Hearbeatsound.GetComponent<AudioSource>().volume = 1f; 
		BGM.GetComponent<AudioSource>().volume = 0.5f; 
		Audience.GetComponent<AudioSource>().volume = 0.5f;
		
		refreecutscene1.SetActive (true);
		refreecutscene2.SetActive (false);


		continueaftertrained.SetActive (false);

		TutorialComplete.SetActive (false);
		playertut.SetActive (false);
		enemytut.SetActive (false);

		refree.SetActive (false);

		playercamera.SetActive (false);

		// A new copy is spawned on every call, so two calls without restarttut in between leave
		// two overlays.
		Instantiate (eyesUI);
		Debug.Log ("from here");


	}	

}
