/*
 * Drives the whole game through Play and checks four areas against exact numbers: the rewarded ad
 * offers with their shared cooldown, the panel and tutorial buttons, the stats screen, and saving
 * on quit. Each test begins with Play.Game, or Play.Start for the save round trip. It then feeds
 * commands such as button names or "wait N" to Play.Do and reads labels and component fields back.
 * Hero, Skills and Ads are expression-bodied, so every access looks the object up again through
 * Play.Get instead of keeping one from an earlier session.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class AdsAndProgressTests
{
    static Iam Hero => Play.Get<Iam>("MyHero");
    static Skills Skills => Play.Get<Skills>("MyHero");
    static Ads Ads => Play.Get<Ads>("Ads");

    [Fact]
    public void EachAdOfferGrantsWhatItsLabelPromises()
    {
        Play.Game();
        // The label is read before the ad runs, so the test compares what the offer displays with
        // what it then grants; 15 * 3 * 1 + 270 gives 315.
        var promised = int.Parse(Play.Label("evT1"));
        Play.Do("ShowAds1");
        Assert.Equal(15 * 3 * 1 + 270, promised);
        Assert.Equal(promised, Hero.ev);

        // All ev offers share one cooldown, so it is cleared before each further offer; without
        // this ShowAds2 would grant nothing, as the next test shows. ShowAds2 adds 7 items to the
        // starting 1.
        Ads.timerAdsEv = 0;
        Play.Do("ShowAds2");
        Assert.Equal(1 + 7, Skills.itemReload);

        Ads.timerAdsEv = 0;
        promised = int.Parse(Play.Label("evT2"));
        Play.Do("ShowAds3");
        Assert.Equal(15 * 1 + 90, promised);
        // Ev keeps the 315 from ShowAds1 and adds 105 (15 * 1 + 90), and ShowAds3 raises the items
        // from 8 to 12.
        Assert.Equal(315 + promised, Hero.ev);
        Assert.Equal(8 + 4, Skills.itemReload);

        Ads.timerAdsEv = 0;
        promised = int.Parse(Play.Label("evT3"));
        Play.Do("ShowAds4");
        Assert.Equal(15 * 2 * 1 + 180, promised);
        // The ev totals add up to 315 + 105 + 210 = 630, and ShowAds4 adds 2 items for 14.
        Assert.Equal(315 + 105 + promised, Hero.ev);
        Assert.Equal(12 + 2, Skills.itemReload);
    }

    [Fact]
    public void TheSharedCooldownBlocksEveryOfferForThreeHundredSeconds()
    {
        Play.Game();
        var sign = Play.Get<Animator>("!!!");
        Assert.Equal("GoAds", sign.trigger);
        Play.Do("ShowAds1");
        Assert.Equal("299", Play.Label("adsT"));
        Assert.Equal("GoRest", sign.trigger);
        // During the cooldown all four ev offers are refused, ShowAds1 included, so ev and items
        // stay where ShowAds1 left them.
        Play.Do("ShowAds2", "ShowAds3", "ShowAds4", "ShowAds1");
        Assert.Equal(315, Hero.ev);
        Assert.Equal(1, Skills.itemReload);
        // At 299 seconds the countdown label is already empty and the sign is back on GoAds, yet
        // ShowAds2 is still refused; only after the full 300 seconds does it grant its 7 items.
        Play.Do("wait 299");
        Assert.Equal("", Play.Label("adsT"));
        Assert.Equal("GoAds", sign.trigger);
        Play.Do("ShowAds2");
        Assert.Equal(1, Skills.itemReload);
        Play.Do("wait 1", "ShowAds2");
        Assert.Equal(8, Skills.itemReload);

        // ShowAdsX2 is accepted right after ShowAds2, so it does not wait on the ev cooldown. It
        // sets about 500 seconds of double coins, and a second press does not extend that timer.
        Play.Do("ShowAdsX2", "wait 0.1");
        Assert.Equal(2, Hero.x2);
        Assert.InRange(Skills.timerx2, 499f, 500f);
        Play.Do("ShowAdsX2");
        Assert.InRange(Skills.timerx2, 499f, 500f);
    }

    [Fact]
    public void ASkippedOrFailedAdGrantsNothingAndLeavesTheOfferOpen()
    {
        Play.Game();
        // Calling the Ads handlers directly with a ShowResult skips showing an ad; Skipped and
        // Failed must change neither the rewards nor either cooldown timer.
        Ads.GiveEv1AndShow(ShowResult.Skipped);
        Ads.GiveEv2AndShow(ShowResult.Failed);
        Ads.GiveEv3AndShow(ShowResult.Skipped);
        Ads.GiveEv4AndShow(ShowResult.Failed);
        Ads.X2(ShowResult.Skipped);
        Assert.Equal(0, Hero.ev);
        Assert.Equal(1, Skills.itemReload);
        Assert.True(Skills.timerx2 <= 0);
        Assert.True(Ads.timerAdsEv <= 0 && Ads.timerAdsX2 <= 0);
    }

    [Fact]
    public void EachPanelButtonShowsItsPanelAndASecondPressHidesIt()
    {
        Play.Game();
        foreach (var name in new[] { "U1", "U2", "Help", "Shop" })
        {
            // GameObject.Find returns only active objects, so a hidden panel gives null; each
            // button is pressed twice to toggle its panel on and then off.
            Play.Do("OpenPanel" + name);
            Assert.NotNull(GameObject.Find("panel" + name));
            Play.Do("OpenPanel" + name);
            Assert.Null(GameObject.Find("panel" + name));
        }
    }

    [Fact]
    public void TutorialShowsAllNineHintsAndEachOffHidesOnlyItsOwn()
    {
        Play.Game();
        var hints = new[] { "t_one", "t_two", "t_three", "t_four", "t_five", "t_six", "t_seven", "t_eight", "t_nine" };
        Assert.All(hints, h => Assert.False(Play.Get<Image>(h).enabled));
        for (int step = 1; step <= 9; step++)
        {
            // Each Tutorial press re-enables all nine hints, and Off plus the step number must
            // hide exactly the matching one; for example, Off3 leaves only t_three hidden.
            Play.Do("Tutorial");
            Assert.All(hints, h => Assert.True(Play.Get<Image>(h).enabled));
            Play.Do("Off" + step);
            Assert.Equal(new[] { hints[step - 1] }, hints.Where(h => !Play.Get<Image>(h).enabled));
        }
    }

    [Fact]
    public void StatsShowTheHerosNumbersTheScoreAtStage102AndCapMoney()
    {
        Play.Game();
        Hero.myDamage = 3;
        Hero.xDamage = 2;
        Hero.myKritRate = 4;
        Hero.ev = 7;
        Hero.money = 2100000000;
        // SkillThreeGo makes the chance label show its raised value of 0.2, and the short wait
        // lets the labels refresh.
        Play.Do("SkillThreeGo", "wait 0.1");
        Assert.Equal("3", Play.Label("damageT"));
        Assert.Equal("2", Play.Label("xDamageT"));
        // The final damage label shows myDamage times xDamage, 3 * 2 = 6, in parentheses.
        Assert.Equal("( 6 )", Play.Label("finalDamageT"));
        Assert.Equal("4", Play.Label("rateT"));
        Assert.Equal("0.2", Play.Label("chanceT"));
        Assert.Equal("7", Play.Label("evT"));
        // Money of 2100000000 is shown capped at 2000000000.
        Assert.Equal("2000000000", Play.Label("moneyT"));
        Assert.Equal("", Play.Label("recordT"));

        var spawn = Play.Get<BossSpawn>("SpawnBoss");
        Hero.score = 5000;
        Hero.record = 3;
        spawn.number = 101;
        Play.Do("wait 0");
        // Stage 101 shows the record but no score; at 102 the score label appears, and a score of
        // 5000 is shown as 5.
        Assert.Equal("Record: 3", Play.Label("recordT"));
        Assert.Equal("", Play.Label("scoreT"));
        spawn.number = 102;
        Play.Do("wait 0");
        Assert.Equal("Score: 5", Play.Label("scoreT"));
    }

    [Fact]
    public void QuitSavesAndTheNextStartRestoresTheProgress()
    {
        // Play.Start returns the save file path that is later passed back to it. Waiting 8 seconds
        // lets the intro finish and the game scene load.
        var save = Play.Start();
        Play.Do("wait 8");
        Hero.money = 1000;
        Hero.ev = 400;
        // The damage upgrade costs 50 coins and the bullet evolution 110 ev. With countMobs at 9,
        // the attack below makes the tenth kill, which brings the boss checked after the restart.
        Play.Do("UpgradeDamage", "EvBullet", "ShowAds2");
        Play.Get<BossSpawn>("SpawnBoss").countMobs = 9;
        Hero.myDamage = 50;
        Play.Do("AttackButton", "wait 2", "SkillOneGo");
        Session.Quit();

        Play.Start(save);
        Play.Do("wait 8");
        // Money is 950 after the upgrade, plus 50 * 2 coins for the hit (damage 50 at xDamage 2)
        // and the 10 prize; ev is 400 minus 110, plus 1 for the kill.
        Assert.Equal(950 + 50 * 2 + 10, Hero.money);
        Assert.Equal(400 - 110 + 1, Hero.ev);
        Assert.Equal(2, Hero.xDamage);
        Assert.Equal(50, Hero.myDamage);
        Assert.Equal(2, Play.Get<Upgrade>("MyHero").bulletLevel);
        Assert.Equal("LVL  2 / 999", Play.Label("levelUDT"));
        Assert.Equal("330", Play.Label("costBulletT"));
        Assert.Equal("Coward 1 Level(BOSS)", Play.Label("nameBoss"));
        Assert.Equal(8, Skills.itemReload);
        // The skill one and ad cooldowns resume near their values at quit instead of restarting at
        // full length.
        Assert.InRange(Skills.stopTimerSkillOne, 48.5f, 49.5f);
        Assert.InRange(Play.Get<Ads>("Ads").timerAdsEv, 296f, 297.5f);
    }
}
