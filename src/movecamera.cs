using UnityEngine;

public class movecamera : MonoBehaviour
{
	public GameObject placeposition;
	public bool reached;

	// Use this for initialization
	void Start ()
	{
		Invoke ("reachedfun", 0.5f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (reached) 
		{
			transform.position = Vector3.Lerp (transform.position, placeposition.transform.position, Time.deltaTime);
		}
	}

	public void reachedfun ()
	{
		reached = true;
	}
}
