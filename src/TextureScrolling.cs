/*
 * Scrolls the main texture of the first material sideways at 0.05 UV units per second of game
 * time.
 */
using UnityEngine;

public class TextureScrolling : MonoBehaviour
{
	
	private float scrollSpeed = 0.05F;


	void FixedUpdate()
	{
		// The offset comes from total elapsed time, so it keeps growing rather than adding a step
		// each time.
		float offset = Time.time * scrollSpeed;
		GetComponent<MeshRenderer>().materials[0].mainTextureOffset = new Vector2(offset, 0);   

	}

}
