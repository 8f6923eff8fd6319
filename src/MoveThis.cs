/*
 * Moves its object every frame at a constant velocity in its own local axes, one unit per second
 * upward by default.
 */
using UnityEngine;

[System.Serializable]
public class moveThis : MonoBehaviour 
{
	
	public float translationSpeedX;
	
	public float translationSpeedY;
	
	public float translationSpeedZ;
	
	public moveThis()
	{
		
		translationSpeedY = 1;
	}

	public virtual void Update () 
	{
		
		// Multiplying by Time.deltaTime turns the speeds into units per second, whatever the frame
		// rate.
		transform.Translate(new Vector3(translationSpeedX, translationSpeedY, translationSpeedZ) * Time.deltaTime);
	}
	
	public virtual void Main () 
	{
		
	}
}
