/*
 * Runs two cooldowns for rewarded video ads, keeps them in PlayerPrefs and grants in-game rewards
 * when an ad finishes. Start loads the saved timers and looks up the alert animator, hero, skills
 * and boss spawner by scene object name. Update then refreshes the reward labels, saves and counts
 * down both timers, and switches the alert animation. ShowAds1 to ShowAds4 share the timerAdsEv
 * cooldown and each hands its result to a matching Give callback, while ShowAdsX2 uses the
 * separate timerAdsX2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Ads : MonoBehaviour
{
    public Animator adsAlert;
    public int trueTimer;
    public float timerAdsEv;
    public float timerAdsX2;
    public int evPlus = 15;
    public Iam hero;
    public Skills skills;
    public BossSpawn bossSpawn;

    public Text adsT;
    public Text evT1;
    public Text evT2;
    public Text evT3;

    public int yesif;

    private void Start()
    {
        // Stored values replace the inspector values; the current field value is used only when no
        // key exists yet.
        timerAdsEv = PlayerPrefs.GetFloat("timerAdsEv", timerAdsEv);
        timerAdsX2 = PlayerPrefs.GetFloat("timerAdsX2", timerAdsX2);
        adsAlert = GameObject.Find("!!!").GetComponent<Animator>();
        hero = GameObject.Find("MyHero").GetComponent<Iam>();
        skills = GameObject.Find("MyHero").GetComponent<Skills>();
        bossSpawn = GameObject.Find("SpawnBoss").GetComponent<BossSpawn>();

        // If the cooldown already ran out before this load, the alert shows at once.
        if (timerAdsEv <= 0)
        {
            adsAlert.SetTrigger("GoAds"); 
        }
    }
    private void Update()
    {
        // These labels use the same formulas as the ev rewards in GiveEv1AndShow, GiveEv3AndShow
        // and GiveEv4AndShow. For example, with evPlus 15 and number 2 they show 360, 120 and 240.
        evT1.text = ((evPlus * 3 * bossSpawn.number)+270).ToString();
        evT2.text = ((evPlus * bossSpawn.number)+90).ToString();
        evT3.text = ((evPlus * 2 * bossSpawn.number) + 180).ToString();

        // The timers are saved before this frame's decrement, so the stored value trails by one
        // frame.
        PlayerPrefs.SetFloat("timerAdsEv", timerAdsEv);
        PlayerPrefs.SetFloat("timerAdsX2", timerAdsX2);
        if (timerAdsX2 > 0)
        {
            timerAdsX2 -= Time.deltaTime;
        }
        if (timerAdsEv > 0)
        {
            timerAdsEv -= Time.deltaTime;
        }

        // The cast truncates, so 4.7 seconds displays as 4.
        trueTimer = (int)timerAdsEv;
        adsT.text = trueTimer.ToString();

        // The countdown text is cleared at 1 or below, so a final "1" or "0" is never shown.
        if (timerAdsEv <= 1)
        {
            adsT.text = "";
        }

        // This fires on every frame in the 0 to 1 window, while the ShowAds methods require the
        // timer to be 0 or less. Once the timer drops slightly below zero, neither trigger fires
        // and the animator keeps its last state.
        if (timerAdsEv <= 1 && timerAdsEv >= 0)
        {
            adsAlert.SetTrigger("GoAds");
        }

        if (timerAdsEv > 1)
        {
            adsAlert.SetTrigger("GoRest");
        }
    }

    public void ShowAds1()
    {
        // The call does nothing unless the shared cooldown has expired and a rewardedVideo ad is
        // ready.
        if (timerAdsEv <= 0)
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                var options = new ShowOptions { resultCallback = GiveEv1AndShow };
                Advertisement.Show("rewardedVideo", options);
            }
        }
    }

    public void ShowAds2()
    {
        if (timerAdsEv <= 0)
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                var options = new ShowOptions { resultCallback = GiveEv2AndShow };
                Advertisement.Show("rewardedVideo", options);
            }
        }
    }
    public void ShowAds3()
    {
        if (timerAdsEv <= 0)
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                var options = new ShowOptions { resultCallback = GiveEv3AndShow };
                Advertisement.Show("rewardedVideo", options);
            }
        }
    }

    public void ShowAds4()
    {
        if (timerAdsEv <= 0)
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                var options = new ShowOptions { resultCallback = GiveEv4AndShow };
                Advertisement.Show("rewardedVideo", options);
            }
        }
    }

    /// <summary>
    /// A finished ad adds ev using the evT1 formula and restarts the shared cooldown at 300
    /// seconds. Skipped or failed results only log.
    /// </summary>
    public void GiveEv1AndShow(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was sucessfully shown.");
                hero.ev = hero.ev + ((evPlus * 3 * bossSpawn.number)+270);
                timerAdsEv = 300;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown");
                break;
        }
    }
    /// <summary>
    /// This reward raises itemReload only and grants no ev.
    /// </summary>
    public void GiveEv2AndShow(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was sucessfully shown.");
                skills.itemReload = skills.itemReload + 7;
                timerAdsEv = 300;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown");
                break;
        }
    }

    public void GiveEv3AndShow(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was sucessfully shown.");
                // Uses the evT2 formula together with a smaller itemReload bonus.
                hero.ev = hero.ev + ((evPlus * bossSpawn.number)+90);
                skills.itemReload = skills.itemReload + 4;
                timerAdsEv = 300;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown");
                break;
        }
    }
    public void GiveEv4AndShow(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was sucessfully shown.");
                // Uses the evT3 formula; with evPlus 15 and number 1 it adds 210 ev plus 2
                // itemReload.
                hero.ev = hero.ev + ((evPlus*2 * bossSpawn.number)+180);
                skills.itemReload = skills.itemReload + 2;
                timerAdsEv = 300;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown");
                break;
        }
    }

    /// <summary>
    /// When yesif is 0 an ad must play first. When it is 1 the boost is granted directly. Any other
    /// value does nothing.
    /// </summary>
    public void ShowAdsX2()
    {
        if (timerAdsX2 <= 0)
        {
        if (yesif == 0)
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                var options = new ShowOptions { resultCallback = X2 };
                Advertisement.Show("rewardedVideo", options);
            }
        }
        else if (yesif == 1)
            {
                // The boost adds to the existing skills.timerx2 instead of replacing it, so boosts
                // stack.
                skills.timerx2 = skills.timerx2 + 500;
                timerAdsX2 = 500;
            }
        }
    }

    /// <summary>
    /// A finished ad applies the same boost as the direct branch above and restarts the 500-second
    /// cooldown.
    /// </summary>
    public void X2(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was sucessfully shown.");
                skills.timerx2 = skills.timerx2 + 500;
                timerAdsX2 = 500;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown");
                break;
        }

    }
}
