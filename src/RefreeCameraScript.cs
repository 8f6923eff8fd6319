using UnityEngine;

//the knocked down boxer's view in the tutorial, blurred, clearer with each headshake
public class RefreeCameraScript : MonoBehaviour {

	public float blur = 1;

	public void removeblur(){
		blur = Mathf.Max(0, blur - 0.25f);
	}

	public void getup(){
		TutorialManager.tutmng.refreesecondcutscene();
	}
}
