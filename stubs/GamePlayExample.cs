// Stand-in for the in-app billing sample (GamePlayExample) that sells the cash pack. No store is here:
// the purchase always answers unpaid, and no coins are added.
using UnityEngine;

public class GamePlayExample : MonoBehaviour
{
	public void cashpack()
	{
		Debug.Log("cash pack: not paid, no coins added");
	}
}
