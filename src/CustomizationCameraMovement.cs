/*
 * Holds one static upgrade kind, Carrier, shared across all scripts.
 */
using UnityEngine;

public class CustomizationCameraMovement : MonoBehaviour {

	public enum upgradeType{
		Carrier
	}
	public static upgradeType ut;
}
