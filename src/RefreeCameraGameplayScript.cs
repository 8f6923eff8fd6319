using UnityEngine;

//the knocked down boxer's view in a fight, blurred, clearer with each headshake
public class RefreeCameraGameplayScript : MonoBehaviour {

	public float blur;

	public void resetblur(){
		blur = 1;
		//the count of alignments starts again
		JoystickCircle.blurcount = 0;
		JoystickCircle.firstcorrect = false;
		JoystickCircle.secondcorrect = false;
	}

	public void removeblur(){
		blur = Mathf.Max(0, blur - 0.25f);
	}

	public void getup(){
		GameManagerScript.gm.refreesecondcutscene();
	}
}
