/*
 * Runs the eye-alignment step of the referee camera. Two instances named eye1 and eye2 each wait
 * for an object named eyeball to enter their trigger, and static flags shared by both record which
 * eye is done. When both are done, the headshake plays and the blur is removed through the
 * tutorial or gameplay camera script. Three seconds later, resetpos either starts another round or
 * makes the referee get up.
 */
using UnityEngine;

public class JoystickCircle : MonoBehaviour
{
    public GameObject fallguy;
    /// <summary>
    /// Static so that eye1 and eye2 see each other's progress; resetpos clears both between rounds.
    /// </summary>
    public static bool firstcorrect;
    public static bool secondcorrect;
    public static int blurcount;
    private Vector3 pos;
    /// <summary>
    /// Holds whichever instance ran Start last.
    /// </summary>
    public static JoystickCircle cir;

    private void Start()
    {
        JoystickCircle.cir = this;
        // The start position that reseteyeposition restores between rounds.
        this.pos = base.transform.position;
    }

    private void Update()
    {
        if (this.fallguy == null)
        {
            // Retried every frame until an active object with that name exists, since
            // GameObject.Find returns null otherwise.
            this.fallguy = GameObject.Find("Cameraheadshake");
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        UnityEngine.Debug.Log("triggerconnected" + other.name);
        if (other.name == "eyeball")
        {
            if (base.name == "eye1")
            {
                UnityEngine.Debug.Log("eyeball1");
                JoystickCircle.firstcorrect = true;
                if (JoystickCircle.secondcorrect)
                {
                    UnityEngine.Debug.Log("headshake");
                    this.fallguy.GetComponent<Animator>().Play("Headshake");
                    if (GameManagerScript.gameplaytype == GameManagerScript.Gameplaytype.Tutorial)
                    {
                        this.fallguy.GetComponent<RefreeCameraScript>().removeblur();
                    }
                    else
                    {
                        this.fallguy.GetComponent<RefreeCameraGameplayScript>().removeblur();
                    }
                    base.Invoke("resetpos", 3f);
                }
            }
            else if (base.name == "eye2")
            {
                UnityEngine.Debug.Log("eyeball2");
                JoystickCircle.secondcorrect = true;
                if (JoystickCircle.firstcorrect)
                {
                    UnityEngine.Debug.Log("headshake");
                    this.fallguy.GetComponent<Animator>().Play("Headshake");
                    if (GameManagerScript.gameplaytype == GameManagerScript.Gameplaytype.Tutorial)
                    {
                        this.fallguy.GetComponent<RefreeCameraScript>().removeblur();
                    }
                    else
                    {
                        this.fallguy.GetComponent<RefreeCameraGameplayScript>().removeblur();
                    }
                    base.Invoke("resetpos", 3f);
                }
            }
        }
    }

    private void resetpos()
    {
        // blurcount starts at 0, so the first three completed alignments reset the eyes and count
        // it up to 3. The fourth takes the else branches and makes the referee get up.
        if (JoystickCircle.blurcount <= 2)
        {
            JoystickCircle.firstcorrect = false;
            JoystickCircle.secondcorrect = false;
            // Both eyes are looked up by name, so those objects must be active and keep the names
            // eye1 and eye2.
            GameObject.Find("eye2").GetComponent<JoystickCircle>().reseteyeposition();
            GameObject.Find("eye1").GetComponent<JoystickCircle>().reseteyeposition();
            JoystickCircle.blurcount++;
        }
        else if (GameManagerScript.gameplaytype == GameManagerScript.Gameplaytype.Tutorial)
        {
            if (!EnemyScript.enemywin)
            {
                this.fallguy.GetComponent<RefreeCameraScript>().getup();
                base.Invoke("refreecutscene2", 4f);
            }
        }
        else
        {
            UnityEngine.Debug.Log(EnemyScript.enemywin);
            if (!EnemyScript.enemywin)
            {
                // In gameplay the countdown is cancelled before the referee stands. Neither branch
                // acts if the enemy has already won.
                GameManagerScript.gm.cancelcountdown();
                this.fallguy.GetComponent<RefreeCameraGameplayScript>().getup();
                base.Invoke("refreecutscene2", 4f);
            }
        }
    }

    private void reseteyeposition()
    {
        base.transform.position = this.pos;
    }

    public void refreecutscene2()
    {
        if (GameManagerScript.gameplaytype == GameManagerScript.Gameplaytype.Tutorial)
        {
            this.fallguy.GetComponent<RefreeCameraScript>().removeblur();
        }
        else
        {
            this.fallguy.GetComponent<RefreeCameraGameplayScript>().removeblur();
        }
    }
}
