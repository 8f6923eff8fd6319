/*
 * Gates the three gym workouts by a per-day availability flag stored in PlayerPrefs. Start resets
 * all three flags to 1 when the saved day differs from today, and gives each available workout a
 * 30-second timer. Update then re-reads the flags every frame. It greys out and disables any
 * workout whose flag is 0, and shows the come-back-tomorrow panel when all three are 0.
 */
using UnityEngine;

public class GymenableScript : MonoBehaviour
{
    public GameObject weightlifting;
    public GameObject punchbag;
    public GameObject sandbag;
    public GameObject weightliftingsym;
    public GameObject punchbagsym;
    public GameObject sandbagsym;
    public GameObject comebacktomorrow;
    public GameObject Timerweightlift;
    public GameObject punchbagworkouttime;
    public GameObject sandbagworkouttime;
    public GameObject weighthighlight;
    public GameObject sandhighlight;
    public GameObject punchhighlight;

    private void Start()
    {
        // The workouts reopen on a new day.
        string today = System.DateTime.Today.ToString("yyyy-MM-dd");
        // The day is stored as a yyyy-MM-dd string, so any change of calendar date, forward or
        // back, counts as a new day and re-enables every workout.
        if (PlayerPrefs.GetString("GymDay") != today)
        {
            PlayerPrefs.SetInt("WeightLift", 1);
            PlayerPrefs.SetInt("punchbaglift", 1);
            PlayerPrefs.SetInt("Sandbag", 1);
            PlayerPrefs.SetString("GymDay", today);
        }
        // Timers are only seeded for workouts still open today, so a workout whose flag is already
        // 0 keeps whatever timer values its component holds.
        if (PlayerPrefs.GetInt("WeightLift") == 1)
        {
            this.Timerweightlift.GetComponent<WeightlightTimerGym>().seconds = 30f;
            this.Timerweightlift.GetComponent<WeightlightTimerGym>().Minutes = 0f;
        }
        if (PlayerPrefs.GetInt("punchbaglift") == 1)
        {
            this.punchbagworkouttime.GetComponent<punchbagGym>().seconds = 30f;
            this.punchbagworkouttime.GetComponent<punchbagGym>().Minutes = 0f;
        }
        if (PlayerPrefs.GetInt("Sandbag") == 1)
        {
            this.sandbagworkouttime.GetComponent<SandbagGym>().seconds = 30f;
            this.sandbagworkouttime.GetComponent<SandbagGym>().Minutes = 0f;
        }
    }

    private void Update()
    {
        // Checked every frame, so a flag changed to 0 at any time takes effect by the next frame.
        if (PlayerPrefs.GetInt("WeightLift") == 0 && PlayerPrefs.GetInt("punchbaglift") == 0 && PlayerPrefs.GetInt("Sandbag") == 0)
        {
            this.comebacktomorrow.SetActive(true);
        }
        else
        {
            this.comebacktomorrow.SetActive(false);
        }
        // A closed workout loses input on both its button and its symbol by turning off their
        // BoxColliders, and its sprite is tinted darker. The else branch restores full white and
        // re-enables both.
        if (PlayerPrefs.GetInt("WeightLift") == 0)
        {
            this.weightlifting.GetComponent<BoxCollider>().enabled = false;
            this.weightlifting.GetComponent<UISprite>().color = new Color(0.5f, 0.4f, 0.4f, 1f);
            this.weighthighlight.SetActive(false);
            this.weightliftingsym.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            this.weightlifting.GetComponent<BoxCollider>().enabled = true;
            this.weightlifting.GetComponent<UISprite>().color = new Color(1f, 1f, 1f, 1f);
            this.weightliftingsym.GetComponent<BoxCollider>().enabled = true;
            this.weighthighlight.SetActive(true);
        }
        // Same pattern for the punch bag, keyed on punchbaglift.
        if (PlayerPrefs.GetInt("punchbaglift") == 0)
        {
            this.punchbag.GetComponent<BoxCollider>().enabled = false;
            this.punchbag.GetComponent<UISprite>().color = new Color(0.5f, 0.4f, 0.4f, 1f);
            this.punchhighlight.SetActive(false);
            this.punchbagsym.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            this.punchbag.GetComponent<BoxCollider>().enabled = true;
            this.punchbag.GetComponent<UISprite>().color = new Color(1f, 1f, 1f, 1f);
            this.punchhighlight.SetActive(true);
            this.punchbagsym.GetComponent<BoxCollider>().enabled = true;
        }
        if (PlayerPrefs.GetInt("Sandbag") == 0)
        {
            this.sandbag.GetComponent<BoxCollider>().enabled = false;
            this.sandbag.GetComponent<UISprite>().color = new Color(0.5f, 0.4f, 0.4f, 1f);
            this.sandhighlight.SetActive(false);
            this.sandbagsym.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            this.sandbag.GetComponent<BoxCollider>().enabled = true;
            this.sandbag.GetComponent<UISprite>().color = new Color(1f, 1f, 1f, 1f);
            this.sandhighlight.SetActive(true);
            this.sandbagsym.GetComponent<BoxCollider>().enabled = true;
        }
    }
}
