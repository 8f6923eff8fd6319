/*
 * Runs a timed weightlift rep. A seconds countdown in Update calls kick when it reaches zero. kick
 * grades how full the player's clicks pushed the dumbbell bar, spawns a rating popup and raises
 * the kick bar. Two seconds later resetkick starts a fresh three-second round. The kick bar eases
 * toward energygain every frame, and once it is full kick calls WeightlightTimerGym.filled instead
 * of raising it.
 */
using System;
using UnityEngine;

public class GymScript : MonoBehaviour
{
    /// <summary>
    /// Fraction of the current second, accumulated from Time.deltaTime until it reaches 1.
    /// </summary>
    public float Milli;
    public float seconds;
    public float Minutes;
    public AudioClip punchhit;
    public AudioSource gethitaudiosource;
    public UISprite kickbar;
    public UISprite dumbbellenergybar;
    public float energygain;
    public float dumpbell;
    /// <summary>
    /// Stops the countdown once kick has been scheduled, so kick fires once per round; resetkick
    /// clears it again.
    /// </summary>
    public bool Timeup;
    public GameObject miss;
    public GameObject perfect;
    public GameObject Good;

    private void Start()
    {
        this.kickbar.fillAmount = 0f;
        this.energygain = 0f;
        this.resetkick();
    }

    private void Update()
    {
        if (!this.Timeup)
        {
            if (this.Milli < 1f)
            {
                this.Milli += Time.deltaTime;
            }
            else
            {
                this.seconds -= 1f;
                if (this.Minutes > 0f && this.seconds == 0f)
                {
                    this.Minutes -= 1f;
                    this.seconds = 60f;
                }
                if (this.seconds == 0f && this.Minutes == 0f)
                {
                    base.Invoke("kick", 0.4f);
                    this.Timeup = true;
                }
                this.Milli = 0f;
            }
        }
        if (Input.GetMouseButtonDown(0) && this.dumbbellenergybar.fillAmount < 1f)
        {
            // Each click closes part of the gap to full: from 0 with a deltaTime of 0.016, one
            // click fills 0.16 and the next reaches about 0.29.
            this.dumbbellenergybar.fillAmount = Mathf.Lerp(this.dumbbellenergybar.fillAmount, 1f, 10f * Time.deltaTime);
        }
        this.kickbar.fillAmount = Mathf.Lerp(this.kickbar.fillAmount, this.energygain, Time.deltaTime);
    }

    public void kick()
    {
        if (this.dumbbellenergybar.fillAmount >= 0f && this.dumbbellenergybar.fillAmount < 0.5f)
        {
            UnityEngine.Object.Instantiate<GameObject>(this.miss);
        }
        else if (this.dumbbellenergybar.fillAmount > 0.5f && this.dumbbellenergybar.fillAmount < 0.7f)
        {
            UnityEngine.Object.Instantiate<GameObject>(this.Good);
        }
        else if (this.dumbbellenergybar.fillAmount > 0.7f)
        {
            UnityEngine.Object.Instantiate<GameObject>(this.perfect);
        }
        base.GetComponent<Animator>().Play("weightlift");
        this.gethitaudiosource.clip = this.punchhit;
        this.gethitaudiosource.Play();
        if (this.kickbar.fillAmount < 1f)
        {
            // The new target is the current displayed fill plus 0.05, so 0.30 becomes 0.35, which
            // Update then eases toward.
            this.energygain = this.kickbar.fillAmount + 0.05f;
        }
        else
        {
            base.GetComponent<WeightlightTimerGym>().filled();
        }
        base.Invoke("resetkick", 2f);
    }

    public void resetkick()
    {
        this.Timeup = false;
        this.dumbbellenergybar.fillAmount = 0f;
        this.seconds = 3f;
    }
}
