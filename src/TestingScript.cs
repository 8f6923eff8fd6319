/*
 * Handles buttons for an eye overlay. buttonclick spawns a copy of the eyeUi prefab,
 * buttonclickcancel destroys the object tagged eyesUI, and Image is shown on any left click and
 * hidden by Imageclickcancel.
 */
using UnityEngine;

public class TestingScript : MonoBehaviour {
		
	public GameObject eyeUi;

	public GameObject Image;

	public void buttonclick()
	{
		Instantiate (eyeUi);
	}

	void Update()
	{
		if (Input.GetMouseButtonDown (0)) 
		{
			Image.SetActive(true);
		}
	}



	public void buttonclickcancel()
	{
		// Only the first object with the tag is destroyed, so copies left by repeated clicks stay.
		if (GameObject.FindGameObjectWithTag ("eyesUI") != null)
		{
			GameObject tempObj = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(tempObj);
	}

		if (GameObject.Find ("TouchScript") != null)
		{
			GameObject script = GameObject.Find ("TouchScript");
		}
	}

	public void Imageclickcancel ()
	{
		Image.SetActive (false);
	}
}
