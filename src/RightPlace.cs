/*
 * Reports in one static string how colliders meet this trigger: good on entry, Perfect while one
 * named Right stays, and miss after exit.
 */
using UnityEngine;

public class RightPlace : MonoBehaviour
{
    public static string righttrigger;

    private void Start()
    {
        righttrigger = "miss";
    }

    private void OnTriggerEnter(Collider col)
    {
        righttrigger = "good";
    }

    private void OnTriggerStay(Collider col)
    {
        if (col.name == "Right")
        {
            righttrigger = "Perfect";
        }
    }

    private void OnTriggerExit(Collider col)
    {
        righttrigger = "miss";
    }
}
