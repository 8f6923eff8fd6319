/*
 * Publishes left-punch timing as a static string read by GympunchScript: any collider entering
 * gives good, one named Left staying gives Perfect, and leaving resets to miss.
 */
using UnityEngine;

public class LeftPlace : MonoBehaviour
{
    public static string lefttrigger;

    private void Start()
    {
        lefttrigger = "miss";
    }

    private void OnTriggerEnter(Collider col)
    {
        lefttrigger = "good";
    }

    private void OnTriggerStay(Collider col)
    {
        if (col.name == "Left")
        {
            lefttrigger = "Perfect";
        }
    }

    private void OnTriggerExit(Collider col)
    {
        lefttrigger = "miss";
    }
}
