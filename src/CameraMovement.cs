using UnityEngine;

//the winner camera keeps its target in view
public class CameraMovement : MonoBehaviour {

	public Transform target;

	void Update(){
		transform.LookAt(target);
	}
}
