/*
 * Destroys the GameObject it is attached to destroyTime seconds after Start, which is five seconds
 * unless set in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class destroyThisTimed : MonoBehaviour 
{
	
	public float destroyTime;
	
	public destroyThisTimed()
	{
		
		destroyTime = 5;
	}
	
	public virtual void  Start () 
	{
		
		// The delay is read once here, so changing destroyTime after Start does not change when
		// the object is destroyed.
		Destroy(gameObject, destroyTime);
	}
	
	public virtual void Update () 
	{
		
	}
	
	public virtual void Main () 
	{
		
	}
}
