/*
 * Keeps the enemy's attacking and winning flags as statics that any script reads, and sets its
 * energy bar to full, three quarters, half or empty.
 */
using UnityEngine;

public class EnemyScript : MonoBehaviour {

	public static bool enemyattacking;
	public static bool enemywin;

	public UISprite energybar;

	//a new fight or a rematch
	public void ResetEnemy(){
		enemyattacking = false;
		enemywin = false;
		ResetEnemyEnergy();
	}

	public void ResetEnemyEnergy(){
		energybar.fillAmount = 1;
	}

	public void ResetHalfmoreEnemyEnergy(){
		energybar.fillAmount = 0.75f;
	}

	public void ResetHalfEnemyEnergy(){
		energybar.fillAmount = 0.5f;
	}

	//knocked out, the enemy stays down
	public void ResetNotEnemyEnergy(){
		energybar.fillAmount = 0;
	}

	public void stopAttacking(){
		enemyattacking = false;
		// Needs an Animator on the same object, or GetComponent gives null and Play throws.
		GetComponent<Animator>().Play("idle");
	}

	//attack again
	public void SelectedShot(){
		enemyattacking = true;
		GetComponent<Animator>().Play("punch");
	}
}
