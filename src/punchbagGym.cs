/*
 * A gym clock like the weightlift one, keyed punchbaglift instead.
 */
using UnityEngine;

public class punchbagGym : WeightlightTimerGym {

	public punchbagGym(){
		key = "punchbaglift";
	}
}
