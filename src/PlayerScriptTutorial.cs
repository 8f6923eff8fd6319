using UnityEngine;

public class PlayerScriptTutorial : MonoBehaviour {

	//the tutorial's step
	public static int tutno;
}
