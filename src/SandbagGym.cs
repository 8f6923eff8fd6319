/*
 * A gym clock like the weightlift one, with its key set to Sandbag.
 */
using UnityEngine;

public class SandbagGym : WeightlightTimerGym {

	public SandbagGym(){
		key = "Sandbag";
	}
}
