/*
 * An on-screen joystick. A press or drag over the background image becomes a direction on the XZ
 * plane with length at most 1, stored in InputDirection, and the knob image moves to match.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class VirtualJoystick : MonoBehaviour, IDragHandler, IPointerUpHandler, IPointerDownHandler {

	public Image bgImg;
	public Image jsImg;

	public Vector3 InputDirection  {set; get;}

	// Use this for initialization
	void Start () {

		bgImg = GetComponent<Image> ();
		// Index 1 is used because GetComponentsInChildren lists this object's own Image first. At
		// least one child Image is required.
		jsImg = GetComponentsInChildren<Image>() [1];

		InputDirection = Vector3.zero;
	}
	
	public virtual void OnDrag(PointerEventData ped)
	{
		Vector2 pos = Vector2.zero;
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle (bgImg.rectTransform, ped.position, ped.pressEventCamera, out pos)) 
		{
			// Turns the local point into a fraction of the rect size, then maps it to -1..1. For
			// example, with pivot x of 0, width 200 and a point at 150, the fraction is 0.75, and
			// 0.75*2-1 gives 0.5.
			pos.x /= bgImg.rectTransform.sizeDelta.x;
			pos.y /= bgImg.rectTransform.sizeDelta.y;

			float x = (bgImg.rectTransform.pivot.x == 1) ? pos.x * 2 + 1 : pos.x * 2 -1;
			float y = (bgImg.rectTransform.pivot.y == 1) ? pos.y * 2 + 1 : pos.y * 2 -1;

			InputDirection = new Vector3 (x, 0, y);
			// Clamps the direction to unit length so diagonals do not go past 1. For example,
			// (1,0,1) becomes about (0.707,0,0.707).
			InputDirection = (InputDirection.magnitude > 1) ? InputDirection.normalized : InputDirection;
			// The knob moves at most a third of the background's width or height from its anchor.
			jsImg.rectTransform.anchoredPosition = new Vector3 (InputDirection.x * (bgImg.rectTransform.sizeDelta.x / 3), 
				InputDirection.z * (bgImg.rectTransform.sizeDelta.y/3));


		}



	
	}
	public virtual void OnPointerDown(PointerEventData ped)
	{
		// A press is handled as a drag, so the direction updates at once without any movement.
		OnDrag (ped);

	}	
	public virtual void OnPointerUp(PointerEventData ped)
	{
		

	}
}
