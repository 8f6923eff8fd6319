// Stand-in for NGUI, a UI asset that no package registry serves: the label and sprite widgets that the
// scripts set. Nothing is drawn; the host shows their values.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
	public Color color = Color.white;
}

public class UISprite : MonoBehaviour
{
	public float fillAmount = 1;
	public Color color = Color.white;
}
