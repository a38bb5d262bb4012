/*
 * Walks through the stage cycle: ten mob kills, then a timed boss, then either the next stage or a
 * step back. Kill sets the hero's damage for one tap and restores it to 1. OpenBossFight records
 * nine kills as already made, so one tap of 100 damage brings the boss.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StageTests
{
    static BossSpawn Spawn => Play.Get<BossSpawn>("SpawnBoss");

    /// <summary>One tap that deals the given damage, and the half second its bullet needs.</summary>
    static void Kill(int damage)
    {
        Play.Get<Iam>("MyHero").myDamage = damage;
        Play.Do("AttackButton", "wait 0.5");
        // Damage goes back to 1 so later taps in the same test do not kill by accident.
        Play.Get<Iam>("MyHero").myDamage = 1;
    }

    static void OpenBossFight()
    {
        Play.Game();
        Spawn.countMobs = 9;
        Kill(100);
    }

    [Fact]
    public void FirstRunOpensOnAFullHpStageOneMob()
    {
        Play.Game();
        Play.Do("wait 1");
        Assert.Equal("Rat 1 Level", Play.Label("nameBoss"));
        Assert.Equal("100", Play.Label("HpNowT"));
        Assert.Equal(1f, Play.Get<Slider>("HpSlider").value);
        Assert.Equal("0 /", Play.Label("nowCountT"));
        Assert.Equal(" 10", Play.Label("maxCountT"));
        Assert.Equal("", Play.Label("timerKillT"));
    }

    [Fact]
    public void KillingAMobCountsItSpawnsTheNextAndPaysThePrizeOnce()
    {
        Play.Game();
        Play.Get<Iam>("MyHero").myDamage = 100;
        Play.Do("AttackButton");
        var coin = Play.Get<Animator>("Coin+");
        var steps = new List<int>();
        var prizeShown = false;
        for (int frame = 0; frame < 180; frame++)
        {
            Play.Do("wait 0");
            prizeShown |= Play.Label("plusCoinT") == "10" && Play.Label("plusEv") == "1";
            // Records each change of the coin animator's Go integer; the expected sequence is 1,
            // 2, then 0.
            if (coin.integers.TryGetValue("Go", out var go) && (steps.Count == 0 || steps[^1] != go)) steps.Add(go);
        }
        Assert.Equal(new[] { 1, 2, 0 }, steps);
        Assert.True(prizeShown);
        Assert.Equal("1 /", Play.Label("nowCountT"));
        Assert.Equal("100", Play.Label("HpNowT"));
        // mobs[0] has spawned twice, once for the first mob and once for its replacement, which is
        // back at 100 Hp.
        Assert.Equal(2, Play.Spawned("mobs[0]"));
        // The hit pays 100 coins and the prize adds 10.
        Assert.Equal(100 + 10, Play.Get<Iam>("MyHero").money);
        Assert.Equal(1, Play.Get<Iam>("MyHero").ev);
    }

    [Fact]
    public void TheTenthKillBringsTheTimedBossAndKillingItInTimeWinsTheStage()
    {
        OpenBossFight();
        Assert.Equal("Coward 1 Level(BOSS)", Play.Label("nameBoss"));
        Assert.Equal("500", Play.Label("HpNowT"));
        // The boss has 500 Hp and a countdown shown as 29, and no kill count is displayed.
        Assert.Equal("29", Play.Label("timerKillT"));
        Assert.Equal("", Play.Label("nowCountT"));
        var items = Play.Get<Skills>("MyHero").itemReload;
        Kill(500);
        // Winning sets number to 3 and levelBobs to 2, adds one reload item and opens stage two's
        // mob with 150 Hp.
        Assert.Equal(3, Spawn.number);
        Assert.Equal(2, Spawn.levelBobs);
        Assert.Equal(items + 1, Play.Get<Skills>("MyHero").itemReload);
        Assert.Equal(1, Play.Spawned("VIC"));
        Assert.Equal("Rat 2 Level", Play.Label("nameBoss"));
        Assert.Equal("150", Play.Label("HpNowT"));
        Assert.Equal("0 /", Play.Label("nowCountT"));
        Assert.Equal(" 10", Play.Label("maxCountT"));
    }

    [Fact]
    public void WhenTheCountdownRunsOutTheStageStepsBackAndNeedsFiveMoreKills()
    {
        OpenBossFight();
        // After 31 s the countdown has run out: DEF spawns, number returns to 1, and the stage now
        // asks for 15 kills.
        Play.Do("wait 31");
        Assert.Equal(1, Play.Spawned("DEF"));
        Assert.Equal(1, Spawn.number);
        Assert.Equal("Rat 1 Level", Play.Label("nameBoss"));
        Assert.Equal("100", Play.Label("HpNowT"));
        Assert.Equal("0 /", Play.Label("nowCountT"));
        Assert.Equal(" 15", Play.Label("maxCountT"));
        Assert.Equal("", Play.Label("timerKillT"));
    }
}
