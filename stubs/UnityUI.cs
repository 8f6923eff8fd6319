// Stand-in for Unity's UI and event system (UnityEngine.UI, UnityEngine.EventSystems) and for the
// UnityEngine.Networking namespace, which a script imports without using it. Only what the scripts use.
// The canvas is the screen: a rect's anchoredPosition is its pivot's screen point, in pixels.
namespace UnityEngine
{
	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
		public Vector2 pivot;
	}

	public static class RectTransformUtility
	{
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = screenPoint - rect.anchoredPosition;
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position;
		public Camera pressEventCamera;
	}

	public interface IDragHandler { void OnDrag(PointerEventData eventData); }
	public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}

namespace UnityEngine.Networking
{
	// Imported by StartUp, which uses nothing from it.
	internal static class Unused { }
}
