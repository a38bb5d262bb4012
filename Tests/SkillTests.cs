/*
 * Covers the four active skills, the reload item that shortens their cooldowns, the ev-priced
 * skill upgrades and the double-coins timer. Tests press buttons through Play.Do, advance time
 * with wait commands and read cooldown labels, spawn counts, BossHp and fields of the hero's
 * Skills. Where damage must not end the fight, the enemy's Hp is first raised to 100000.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SkillTests
{
    static Skills Skills => Play.Get<Skills>("MyHero");
    static BossHp Hp => Play.Get<BossHp>("HpSlider");


    [Fact]
    public void SkillOneOpensAPortalAndThreeBallsHitOnItsFiftySecondCooldown()
    {
        Play.Game();
        // SkillOneGo spawns one portal and starts its cooldown, shown as 49, with its slider full.
        Play.Do("SkillOneGo");
        Assert.Equal(1, Play.Spawned("SkillPortal"));
        Assert.Equal("49", Play.Label("SkillTimerOneT"));
        Assert.Equal(1f, Play.Get<Slider>("SkillOneSlider").value, 2);
        // The three balls arrive at about 1.1, 1.8 and 2.5 s, and each takes 10 Hp.
        Play.Do("wait 1.1");
        Assert.Equal(1, Play.Spawned("SkillBall"));
        Play.Do("wait 0.7");
        Assert.Equal(2, Play.Spawned("SkillBall"));
        Play.Do("wait 0.7");
        Assert.Equal(3, Play.Spawned("SkillBall"));
        Play.Do("wait 0.5");
        Assert.Equal(100 - 3 * 10, Hp.NowHp);
        // A press during the cooldown spawns no second portal; about 3 s in, the label reads 46.
        Play.Do("SkillOneGo");
        Assert.Equal(1, Play.Spawned("SkillPortal"));
        Assert.Equal("46", Play.Label("SkillTimerOneT"));
    }

    [Fact]
    public void SkillTwoFiresTheLevelsVolleysThreeTenthsApartOnItsTimer()
    {
        Play.Start();
        // Setting the saved level before the intro ends makes the game load skill two at level 5.
        PlayerPrefs.SetInt("skillLevelTwo", 5);
        Play.Do("wait 8");
        Assert.Equal(0, Play.Spawned("BS21"));
        Hp.NowHp = Hp.MaxHp = 100000;
        Play.Do("SkillTwoGo");
        var volleys = new List<float>();
        // Each pass runs one wait 0 step and records the skill timer whenever a new BS21 volley
        // appears.
        for (int frame = 0; frame < 180; frame++)
        {
            if (Play.Spawned("BS21") > volleys.Count) volleys.Add(Skills.timerSkillTwo);
            Play.Do("wait 0");
        }
        Assert.Equal(20, volleys.Count);
        // Level 5 yields 20 volleys with the timer 0.3 s apart between neighbours; each volley
        // also spawns PS10 and BS30 and deals 10 damage.
        Assert.All(volleys.Zip(volleys.Skip(1), (a, b) => b - a), gap => Assert.Equal(0.3f, gap, 3));
        Assert.Equal(20, Play.Spawned("PS10"));
        Assert.Equal(20, Play.Spawned("BS30"));
        Assert.Equal(100000 - 20 * 10, Hp.NowHp);
        Assert.Equal("96", Play.Label("SkillTimerTwoT"));
    }

    [Fact]
    public void SkillThreeMultipliesTheCritChanceForTenSeconds()
    {
        Play.Game();
        // Skill three doubles the crit chance from 0.1 to 0.2 for 10 s, with its cooldown shown as
        // 149. Afterwards the animator integer, the label and powerSkillThree return to their idle
        // values.
        Play.Do("SkillThreeGo", "wait 0.1");
        Assert.Equal(1, Play.Get<Animator>("Skill3Anim").integers["Go3"]);
        Assert.Equal("0.2", Play.Label("chanceT"));
        Assert.Equal("149", Play.Label("SkillTimerThreeT"));
        Play.Do("wait 10");
        Assert.Equal(0, Play.Get<Animator>("Skill3Anim").integers["Go3"]);
        Assert.Equal("0.1", Play.Label("chanceT"));
        Assert.Equal(1, Skills.powerSkillThree);
    }

    [Fact]
    public void SkillFourSweepsOnlyWhenUsedAtOnceAndAfterSixSeconds()
    {
        Play.Game();
        Assert.Equal(0, Play.Spawned("skillFour1") + Play.Spawned("skillFour2"));
        Hp.NowHp = Hp.MaxHp = 100000;
        // The first sweep appears at once and deals 200 within a second; the second appears
        // between 5.8 and 6.5 s and deals another 200.
        Play.Do("SkillFourGo");
        Assert.Equal(1, Play.Spawned("skillFour1"));
        Assert.Equal("199", Play.Label("SkillTimerFourT"));
        Play.Do("wait 1");
        Assert.Equal(100000 - 200, Hp.NowHp);
        Play.Do("wait 4.8");
        Assert.Equal(0, Play.Spawned("skillFour2"));
        Play.Do("wait 0.7");
        Assert.Equal(1, Play.Spawned("skillFour2"));
        Assert.Equal(100000 - 2 * 200, Hp.NowHp);
    }

    [Fact]
    public void ReloadSpendsAnItemToCutLongCooldownsToTenAtMostOnceASecond()
    {
        Play.Game();
        var button = Play.Get<Animator>("ButtonR");
        // With one item and nothing cooling down, Reload is refused (Off) and the item is kept.
        Play.Do("Reload");
        Assert.Equal("Off", button.trigger);
        Assert.Equal(1, Skills.itemReload);

        Skills.itemReload = 2;
        Play.Do("SkillOneGo", "SkillFourGo");
        // With skills one and four cooling down, one item cuts both to 10 s.
        Play.Do("Reload");
        Assert.Equal("On", button.trigger);
        Assert.InRange(Skills.stopTimerSkillOne, 9.9f, 10f);
        Assert.InRange(Skills.stopTimerSkillFour, 9.9f, 10f);
        Assert.Equal("x 1", Play.Label("reloadT"));

        // A second Reload within a second is refused: skill two keeps its long cooldown and no
        // item is spent.
        Play.Do("SkillTwoGo", "Reload");
        Assert.Equal("Off", button.trigger);
        Assert.True(Skills.stopTimerSkillTwo > 99f);
        Assert.Equal(1, Skills.itemReload);

        // One second later the same Reload is accepted and spends the last item.
        Play.Do("wait 1", "Reload");
        Assert.Equal("On", button.trigger);
        Assert.Equal(0, Skills.itemReload);

        // With no items left, Reload leaves skill three's cooldown untouched.
        Play.Do("wait 1", "SkillThreeGo", "Reload");
        Assert.Equal("Off", button.trigger);
        Assert.True(Skills.stopTimerSkillThree > 149f);
    }

    [Fact]
    public void SkillUpgradesSpendEvAlongTheLadderAndShowNoticesOtherwise()
    {
        Play.Game();
        var iam = Play.Get<Iam>("MyHero");
        // With 0 ev the upgrade shows one notice and the level stays at 1.
        Play.Do("UpgradeOneS");
        Assert.Equal(1, Enumerable.Range(1, 5).Sum(i => Play.Spawned("noMoney" + i)));
        Assert.Equal("1", Play.Label("lev1T"));

        iam.ev = 1000;
        // The wait clears the notice pause. Level 2 costs 320 ev, and the labels show power x20
        // and a next price of 900.
        Play.Do("wait 1", "UpgradeOneS", "wait 0.1");
        Assert.Equal("2", Play.Label("lev1T"));
        Assert.Equal("x20", Play.Label("pow1T"));
        Assert.Equal("900", Play.Label("cost1T"));
        Assert.Equal(1000 - 320, iam.ev);
        // The 680 ev left is below 900, so the level stays at 2.
        Play.Do("UpgradeOneS");
        Assert.Equal("2", Play.Label("lev1T"));

        Skills.skillLevelTwo = 0;
        iam.ev = 800;
        Play.Do("wait 1");
        // At level 0 with 800 ev the SkillTwo image is enabled, and buying level 1 disables it.
        Assert.True(Play.Get<Image>("SkillTwo").enabled);
        Play.Do("UpgradeTwoS", "wait 0.1");
        Assert.Equal("1", Play.Label("lev2T"));
        Assert.Equal("x50", Play.Label("pow2T"));
        Assert.Equal("500", Play.Label("cost2T"));
        Assert.False(Play.Get<Image>("SkillTwo").enabled);

        Skills.skillLevelFour = 4;
        iam.ev = 3000;
        // Level 5 costs all 3000 ev and is the top level, so the next press spawns the max level
        // popup.
        Play.Do("wait 1", "UpgradeFourS", "wait 1", "UpgradeFourS");
        Assert.Equal(0, iam.ev);
        Assert.Equal(1, Play.Spawned("maxLevel"));
        Assert.Equal("5", Play.Label("lev4T"));
    }

    [Fact]
    public void DoubleCoinsDoubleHitCoinsAndPrizesWhileTheTimerRuns()
    {
        Play.Game();
        var iam = Play.Get<Iam>("MyHero");
        // A positive timerx2 turns on double coins; 5 s remaining is shown as 4.
        Skills.timerx2 = 5;
        Play.Do("wait 0.1");
        Assert.Equal(2, iam.x2);
        Assert.Equal(1, Play.Get<Animator>("X2Coins").integers["X2Reload"]);
        Assert.Equal("4", Play.Label("timerx2T"));
        Play.Do("AttackButton", "wait 0.5");
        Assert.Equal(2, iam.money);
        iam.myDamage = 100;
        // Damage 100 kills the mob: the hit pays 200 coins, and the 10 prize is shown as 20.
        Play.Do("AttackButton", "wait 0.7");
        Assert.Equal("20", Play.Label("plusCoinT"));
        Play.Do("wait 1");
        // Money reaches 2 + 200 + 20 = 222. Three seconds later the timer has run out and x2 is
        // back to 1.
        Assert.Equal(2 + 2 * 100 + 2 * 10, iam.money);
        Play.Do("wait 3");
        Assert.Equal(1, iam.x2);
        Assert.Equal(0, Play.Get<Animator>("X2Coins").integers["X2Reload"]);
    }
}
