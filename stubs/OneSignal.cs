// Stand-in for the OneSignal push SDK: the base class that the game's GameThrive (its old name) extends.
using UnityEngine;

public class OneSignal : MonoBehaviour { }
