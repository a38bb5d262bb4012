/*
 * Plays a timed intro. timerIntro accumulates frame time, and as it passes 1.5 s the thirteen word
 * animators get trigger "1" one after another, up to 3.3 s. The logo gets trigger "2" after 5 s,
 * and after 7 s the scene named "1" is loaded. Each test checks only a lower bound, so once a time
 * has passed, its trigger is set again on every later frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Intro : MonoBehaviour
{
    public float timerIntro;
    public Animator word1;
    public Animator word2;
    public Animator word3;
    public Animator word4;
    public Animator word5;
    public Animator word6;
    public Animator word7;
    public Animator word8;
    public Animator word9;
    public Animator word10;
    public Animator word11;
    public Animator word12;
    public Animator word13;
    public Animator logo;

    /// <summary>
    /// Resets the timer and finds each animator by object name, replacing any Inspector assignment,
    /// so all fourteen named objects must be active in the scene.
    /// </summary>
    private void Start()
    {
        timerIntro = 0;
        word1 = GameObject.Find("Word1").GetComponent<Animator>();
        word2 = GameObject.Find("Word2").GetComponent<Animator>();
        word3 = GameObject.Find("Word3").GetComponent<Animator>();
        word4 = GameObject.Find("Word4").GetComponent<Animator>();
        word5 = GameObject.Find("Word5").GetComponent<Animator>();
        word6 = GameObject.Find("Word6").GetComponent<Animator>();
        word7 = GameObject.Find("Word7").GetComponent<Animator>();
        word8 = GameObject.Find("Word8").GetComponent<Animator>();
        word9 = GameObject.Find("Word9").GetComponent<Animator>();
        word10 = GameObject.Find("Word10").GetComponent<Animator>();
        word11 = GameObject.Find("Word11").GetComponent<Animator>();
        word12 = GameObject.Find("Word12").GetComponent<Animator>();
        word13 = GameObject.Find("Word13").GetComponent<Animator>();
        logo = GameObject.Find("Logo").GetComponent<Animator>();
    }

    private void Update()
    {
        timerIntro += Time.deltaTime;

        // Word n fires after 1.5 plus 0.15 times (n-1) seconds, so word 5 starts after 2.1 s and
        // word 13 after 3.3 s.
        if(timerIntro > 1.5f)
        {
            word1.SetTrigger("1");
        }
        if(timerIntro > 1.65f)
        {
            word2.SetTrigger("1");
        }
        if (timerIntro > 1.8f)
        {
            word3.SetTrigger("1");
        }
        if (timerIntro > 1.95f)
        {
            word4.SetTrigger("1");
        }
        if (timerIntro > 2.1f)
        {
            word5.SetTrigger("1");
        }
        if (timerIntro > 2.25f)
        {
            word6.SetTrigger("1");
        }
        if (timerIntro > 2.4f)
        {
            word7.SetTrigger("1");
        }
        if (timerIntro > 2.55f)
        {
            word8.SetTrigger("1");
        }
        if (timerIntro > 2.7f)
        {
            word9.SetTrigger("1");
        }
        if (timerIntro > 2.85f)
        {
            word10.SetTrigger("1");
        }
        if (timerIntro > 3f)
        {
            word11.SetTrigger("1");
        }
        if (timerIntro > 3.15f)
        {
            word12.SetTrigger("1");
        }
        if (timerIntro > 3.3)
        {
            word13.SetTrigger("1");
        }
        if(timerIntro > 5)
        {
            logo.SetTrigger("2");
        }
        if(timerIntro > 7)
        {
            SceneManager.LoadScene("1");
        }
    }
}
