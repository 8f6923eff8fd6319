/*
 * Moves its object with a velocity that is randomized once, then changed each frame by a constant
 * force and a dampening factor, plus a separate gravity offset that keeps building up. Start adds
 * a random offset to each force and speed. Update then zeroes near-zero speeds, adds force,
 * applies dampening and translates in local space. Gravity is kept apart in gravityAdd, so
 * dampening never slows the fall.
 */
using UnityEngine;

[System.Serializable]
public class moveThisAdvanced : MonoBehaviour 
{
	
	public float translationSpeedX;
	
	public float translationSpeedY;
	
	public float translationSpeedZ;
	
	public float translationSpeedXRnd;
	
	public float translationSpeedYRnd;
	
	public float translationSpeedZRnd;
	
	public float forceX;
	
	public float forceY;
	
	public float forceZ;
	
	public float forceXRnd;
	
	public float forceYRnd;
	
	public float forceZRnd;
	
	public float gravity;
	
	public float dampening;
	
	private float dampeningTargetAtNextSecond;
	
	private float dampeningTime;
	
	public float speedTreshold;
	
	private float gravityAdd;
	
	public moveThisAdvanced()
	{
		
		translationSpeedY = 1;
		
		gravity = -10;
		
		dampening = 1;
		
		speedTreshold = 0.001f;
	}
	
	public virtual void  Start () 
	{
		
		// Random.value lies in [0,1], so each offset is spread evenly over [-Rnd/2, Rnd/2]. For
		// example, forceXRnd 4 changes forceX by between -2 and 2.
		forceX += Random.value * forceXRnd - forceXRnd / 2;
		
		forceY += Random.value * forceYRnd - forceYRnd / 2;
		
		forceZ += Random.value * forceZRnd - forceZRnd / 2;
		
		translationSpeedX += translationSpeedXRnd * Random.value - translationSpeedXRnd / 2;
		
		translationSpeedY += translationSpeedYRnd * Random.value - translationSpeedYRnd / 2;
		
		translationSpeedZ += translationSpeedZRnd * Random.value - translationSpeedZRnd / 2;
	}
	
	public virtual void Update () 
	{
		
		// A speed smaller than speedTreshold in magnitude snaps to zero before force is added, so
		// decay from dampening ends at an exact stop.
		if (Mathf.Abs (translationSpeedX) < speedTreshold)
		{
			
			translationSpeedX = 0;
		}
		
		if (Mathf.Abs (translationSpeedY) < speedTreshold)
		{
			
			translationSpeedY = 0;
		}
		
		if (Mathf.Abs (translationSpeedZ) < speedTreshold)
		{
			
			translationSpeedZ = 0;
		}
		
		translationSpeedX += Time.deltaTime * forceX;
		
		translationSpeedY += Time.deltaTime * forceY;
		
		translationSpeedZ += Time.deltaTime * forceZ;
		
		dampeningTime = Time.deltaTime;
		
		dampeningTargetAtNextSecond = translationSpeedX * dampening;
		
		// Lerps toward speed times dampening by deltaTime. With dampening 0.9, deltaTime 0.02 and
		// speed 10, the result is 10 + (9 - 10) * 0.02 = 9.98. The default dampening of 1 leaves
		// the speed unchanged.
		translationSpeedX = Mathf.Lerp(translationSpeedX, dampeningTargetAtNextSecond, dampeningTime);
		
		dampeningTargetAtNextSecond = translationSpeedY * dampening;
		
		translationSpeedY = Mathf.Lerp(translationSpeedY, dampeningTargetAtNextSecond, dampeningTime);
		
		dampeningTargetAtNextSecond = translationSpeedZ * dampening;
		
		translationSpeedZ = Mathf.Lerp(translationSpeedZ, dampeningTargetAtNextSecond, dampeningTime);
		
		transform.Translate(new Vector3(translationSpeedX, translationSpeedY, translationSpeedZ) * Time.deltaTime);
		
		// gravityAdd is never reset, so the downward speed keeps growing. With the default -10,
		// after one second the object sinks about 10 units per second.
		gravityAdd += gravity * Time.deltaTime;
		
		transform.Translate(new Vector3(0, gravityAdd, 0) * Time.deltaTime);
	}
	
	public virtual void Main () 
	{
		
	}
}
