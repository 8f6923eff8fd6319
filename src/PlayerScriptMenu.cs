using UnityEngine;

//the boxers of the menu screens spar or stand
public class PlayerScriptMenu : MonoBehaviour {

	public void startAttacking(){
		GetComponent<Animator>().Play("punch");
	}

	public void stopAttacking(){
		GetComponent<Animator>().Play("idle");
	}
}
