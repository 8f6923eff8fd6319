using UnityEngine;

//the round clock counts down as the gym clock does, at 0:00 the round is over
public class RoundTimer : WeightlightTimerGym {

	protected override void UICall(){
		GameManagerScript.gm.fightingRound++;
		GameManagerScript.gm.roundfinish();
	}
}
