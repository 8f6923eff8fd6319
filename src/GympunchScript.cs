/*
 * Grades punch-bag hits for left and right punches. kick or leftkick plays the player's animation,
 * and 0.2 seconds later the matching handler animates the bag, plays the hit sound and reads the
 * shared trigger string from RightPlace or LeftPlace. Only a Perfect hit raises the energy bar,
 * which Update eases toward energygain; once the bar is full, a Perfect hit calls
 * punchbagGym.filled instead.
 */
using System;
using UnityEngine;

public class GympunchScript : MonoBehaviour
{
    public GameObject punchbagmove;
    public AudioClip punchhit;
    public AudioSource gethitaudiosource;
    public UISprite kickbar;
    public float energygain;
    public GameObject miss;
    public GameObject perfect;
    public GameObject Good;

    private void Start()
    {
        this.kickbar.fillAmount = 0f;
        this.energygain = 0f;
    }

    private void Update()
    {
        this.kickbar.fillAmount = Mathf.Lerp(this.kickbar.fillAmount, this.energygain, Time.deltaTime);
    }

    public void kick()
    {
        base.GetComponent<Animator>().Play("weightlift");
        // Because of the delay, the hit is graded from the trigger state 0.2 seconds after the
        // press, not at the moment of input.
        base.Invoke("punchbag", 0.2f);
    }

    public void leftkick()
    {
        base.GetComponent<Animator>().Play("weightliftleft");
        base.Invoke("Leftpunchbag", 0.2f);
    }

    private void punchbag()
    {
        this.punchbagmove.GetComponent<Animator>().Play("weightlift");
        this.gethitaudiosource.clip = this.punchhit;
        this.gethitaudiosource.Play();
        // Any string other than Perfect or good, including null, counts as a miss.
        if (RightPlace.righttrigger == "Perfect")
        {
            UnityEngine.Object.Instantiate<GameObject>(this.perfect);
            if (this.kickbar.fillAmount < 1f)
            {
                this.energygain = this.kickbar.fillAmount + 0.05f;
            }
            else
            {
                base.GetComponent<punchbagGym>().filled();
            }
        }
        else if (RightPlace.righttrigger == "good")
        {
            UnityEngine.Object.Instantiate<GameObject>(this.Good);
        }
        else
        {
            UnityEngine.Object.Instantiate<GameObject>(this.miss);
        }
    }

    private void Leftpunchbag()
    {
        this.punchbagmove.GetComponent<Animator>().Play("weightlift");
        this.gethitaudiosource.clip = this.punchhit;
        this.gethitaudiosource.Play();
        // The comparisons are case-sensitive: Perfect is capitalised and good is lower case,
        // matching the values LeftPlace assigns.
        if (LeftPlace.lefttrigger == "Perfect")
        {
            UnityEngine.Object.Instantiate<GameObject>(this.perfect);
            if (this.kickbar.fillAmount < 1f)
            {
                this.energygain = this.kickbar.fillAmount + 0.05f;
            }
            else
            {
                base.GetComponent<punchbagGym>().filled();
            }
        }
        else if (LeftPlace.lefttrigger == "good")
        {
            UnityEngine.Object.Instantiate<GameObject>(this.Good);
        }
        else
        {
            UnityEngine.Object.Instantiate<GameObject>(this.miss);
        }
    }
}
