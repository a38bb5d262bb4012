/*
 * Checks how attacks reach the enemy: the tapped shot with its flash, the timed auto attack, a
 * ball that misses, and crits while skill three runs. Each test starts a game, acts through
 * Play.Do and inspects spawned objects, the enemy's BossHp and the hero's money and score.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests
{
    static Iam Hero => Play.Get<Iam>("MyHero");
    static BossHp Hp => Play.Get<BossHp>("HpSlider");

    [Fact]
    public void ATapFiresAFlashAndTheBulletOfItsRowThatHitsTheEnemy()
    {
        Play.Game();
        Play.Do("AttackButton");
        var flash = Assert.Single(Play.SpawnedFrom("PS"));
        var bullet = Assert.Single(Play.SpawnedFrom("BS"));
        // The flash and bullet names share the suffix after their two-letter prefix, which ties
        // both to one row.
        Assert.Equal(flash.name.Substring(2), bullet.name.Substring(2));
        var start = bullet.transform.position.x;
        Play.Do("wait 0.1");
        Assert.True(bullet.transform.position.x > start);
        Play.Do("wait 0.4");
        // Within half a second the bullet has hit: it leaves the scene, one end effect spawns and
        // 1 damage takes Hp from 100 to 99, paying 1 coin and 1 point.
        Assert.DoesNotContain(bullet, PlayerLoop.Scene);
        Assert.Single(Play.SpawnedFrom("end"));
        Assert.Equal(99, Hp.NowHp);
        Assert.Equal("99", Play.Label("HpNowT"));
        Assert.Equal(1, Hero.money);
        Assert.Equal(1, Hero.score);
    }

    [Fact]
    public void TheAutoAttackLaunchesABallOfItsFamilyEveryIntervalThatHitsTheEnemy()
    {
        Play.Game();
        Assert.Equal("10", Play.Label("intervalT"));
        Play.Do("wait 8.5");
        Assert.Empty(Play.SpawnedFrom("A_Attack"));
        Play.Do("wait 1");
        var attack = Assert.Single(Play.SpawnedFrom("A_Attack"));
        var ball = Assert.Single(Play.SpawnedFrom("Ball"));
        // A ball's name is its attack's name with Ball in place of A_Attack and a 1 before
        // (Clone); for example, A_Attack2(Clone) pairs with Ball21(Clone).
        Assert.Equal(attack.name.Replace("A_Attack", "Ball").Replace("(Clone)", "1(Clone)"), ball.name);
        Assert.Equal(99, Hp.NowHp);
        Assert.Equal(1, Hero.money);
    }

    [Fact]
    public void AnAutoAttackBallThatMissesIsGoneTwoSecondsAfterItsLaunch()
    {
        Play.Game();
        // Moving every Bosses-tagged object to y = 10 takes the enemy out of the ball's path, so
        // only the timeout can remove the ball.
        foreach (var enemy in PlayerLoop.Scene.Where(o => o.CompareTag("Bosses"))) enemy.transform.position = new Vector3(0f, 10f, 0f);
        Play.Do("wait 9.5");
        var ball = Assert.Single(Play.SpawnedFrom("Ball"));
        Play.Do("wait 1");
        Assert.Contains(ball, PlayerLoop.Scene);
        Play.Do("wait 1.5");
        Assert.DoesNotContain(ball, PlayerLoop.Scene);
        Assert.Equal(100, Hp.NowHp);
    }

    [Fact]
    public void WhileTheCritChanceTimesSkillThreeCoversEveryRollEveryHitIsACrit()
    {
        Play.Game();
        Play.Do("SkillThreeGo", "wait 0.1");
        Hero.myKritChance = 50;
        Hero.myKritRate = 3;
        // Half a second per tap lets each bullet land before the next tap. Each of the ten crits
        // deals myKritRate 3, taking 30 Hp and adding 30 score.
        for (int tap = 0; tap < 10; tap++) Play.Do("AttackButton", "wait 0.5");
        Assert.Equal(10, Play.SpawnedFrom("kritObj").Length);
        Assert.Equal(100 - 10 * 3, Hp.NowHp);
        Assert.Equal(10 * 3, Hero.score);
    }
}
