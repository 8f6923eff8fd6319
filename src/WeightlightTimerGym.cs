/*
 * Counts a Minutes:seconds label down one step per accumulated second while Timeup is false, and
 * turns the text red when the last minute begins. At 0:00, or when filled is called, it sets
 * Timeup. 0.4 s later, UICall stores 0 under key, shows the time-up UI and hides the sandbag UI.
 */
using UnityEngine;
public class WeightlightTimerGym : MonoBehaviour {

	public float Milli;


	public float seconds;

	public float Minutes;

	public UILabel TextTime;

	public bool Timeup;

	public GameObject TimeupUI;

	public GameObject sandbagUI;

	//the workout that closes for the day at time-up
	protected string key = "WeightLift";
	
	
	
	public void Start ()
	{
		
	}

	void Update () {
		if (Timeup == false) 
		{
			if (Milli < 1) {

				Milli = Milli + Time.deltaTime;
			} else {


				// For example, at 1:00 seconds becomes -1, so Minutes drops to 0, seconds wraps to
				// 59 and the label turns red.
				seconds = seconds - 1;
				
				if (Minutes > 0 && seconds < 0)
					
				{
					Minutes = Minutes - 1;
					seconds = 59;
					
					if (Minutes == 0)
					{
						
						TextTime.color = Color.red;
						
						
						
					}
				}
				
				if (seconds == 0 && Minutes == 0)

				{

					Invoke("UICall",0.4f); 
					Timeup = true;

				}
				
				
				Milli = 0;


			}
			
			// The numbers are not zero-padded, so 1:05 is shown as 1:5.
			TextTime.text = Minutes + ":" + seconds;
		}
		
		
	}

	protected virtual void UICall ()
	{
		Debug.Log ("TimeOut");
		// key is protected, so a subclass can store a different workout name.
		PlayerPrefs.SetInt (key, 0);

		TimeupUI.SetActive (true);
		sandbagUI.SetActive (false);
	}

	public void filled ()
	{
		
		Invoke("UICall",0.4f); 
		Timeup = true;
	}

}
