using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the intro: thirteen words animate 0.15 seconds apart from 1.5 seconds, the logo at 5, and
/// the scene "1" loads after 7.
/// </summary>
public class Intro : MonoBehaviour
{
    public float timerIntro;
    public Animator help1;
    public Animator help2;
    public Animator help3;
    public Animator help4;
    public Animator help5;
    public Animator help6;
    public Animator help7;
    public Animator help8;
    public Animator help9;
    public Animator help10;
    public Animator help11;
    public Animator help12;
    public Animator help13;
    public Animator helpLogo;

    private void Start()
    {
        timerIntro = 0;
        help1 = GameObject.Find("Word1").GetComponent<Animator>();
        help2 = GameObject.Find("Word2").GetComponent<Animator>();
        help3 = GameObject.Find("Word3").GetComponent<Animator>();
        help4 = GameObject.Find("Word4").GetComponent<Animator>();
        help5 = GameObject.Find("Word5").GetComponent<Animator>();
        help6 = GameObject.Find("Word6").GetComponent<Animator>();
        help7 = GameObject.Find("Word7").GetComponent<Animator>();
        help8 = GameObject.Find("Word8").GetComponent<Animator>();
        help9 = GameObject.Find("Word9").GetComponent<Animator>();
        help10 = GameObject.Find("Word10").GetComponent<Animator>();
        help11 = GameObject.Find("Word11").GetComponent<Animator>();
        help12 = GameObject.Find("Word12").GetComponent<Animator>();
        help13 = GameObject.Find("Word13").GetComponent<Animator>();
        helpLogo = GameObject.Find("Logo").GetComponent<Animator>();
    }

    /// <summary>
    /// The checks use &gt; with no upper bound, so each trigger is set again on every later frame,
    /// not once.
    /// </summary>
    private void Update()
    {
        timerIntro += Time.deltaTime;

        if(timerIntro > 1.5f)
        {
            help1.SetTrigger("1");
        }
        if(timerIntro > 1.65f)
        {
            help2.SetTrigger("1");
        }
        if (timerIntro > 1.8f)
        {
            help3.SetTrigger("1");
        }
        if (timerIntro > 1.95f)
        {
            help4.SetTrigger("1");
        }
        if (timerIntro > 2.1f)
        {
            help5.SetTrigger("1");
        }
        if (timerIntro > 2.25f)
        {
            help6.SetTrigger("1");
        }
        if (timerIntro > 2.4f)
        {
            help7.SetTrigger("1");
        }
        if (timerIntro > 2.55f)
        {
            help8.SetTrigger("1");
        }
        if (timerIntro > 2.7f)
        {
            help9.SetTrigger("1");
        }
        if (timerIntro > 2.85f)
        {
            help10.SetTrigger("1");
        }
        if (timerIntro > 3f)
        {
            help11.SetTrigger("1");
        }
        if (timerIntro > 3.15f)
        {
            help12.SetTrigger("1");
        }
        if (timerIntro > 3.3)
        {
            help13.SetTrigger("1");
        }
        if(timerIntro > 5)
        {
            helpLogo.SetTrigger("2");
        }
        // LoadScene runs on every frame past 7 seconds until the scene switch takes effect.
        if(timerIntro > 7)
        {
            SceneManager.LoadScene("1");
        }
    }
}
