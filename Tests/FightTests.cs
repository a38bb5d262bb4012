using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests
{
    static Iam Hero => Play.Get<Iam>("MyHero");
    static BossHp Hp => Play.Get<BossHp>("HpSlider");

    static GameObject[] Spawned(string prefix) => PlayerLoop.Spawned.Where(o => o.name.StartsWith(prefix)).ToArray();

    [Fact]
    public void ATapFiresAFlashAndTheBulletOfItsRowThatHitsTheEnemy()
    {
        Play.Game();
        Play.Do("AttackButton");
        var flash = Assert.Single(Spawned("PS"));
        var bullet = Assert.Single(Spawned("BS"));
        Assert.Equal(flash.name.Substring(2), bullet.name.Substring(2));
        var start = bullet.transform.position.x;
        Play.Do("wait 0.1");
        Assert.True(bullet.transform.position.x > start);
        Play.Do("wait 0.4");
        Assert.DoesNotContain(bullet, PlayerLoop.Scene);
        Assert.Single(Spawned("end"));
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
        Assert.Empty(Spawned("A_Attack"));
        Play.Do("wait 1");
        var attack = Assert.Single(Spawned("A_Attack"));
        var ball = Assert.Single(Spawned("Ball"));
        Assert.Equal(attack.name.Replace("A_Attack", "Ball").Replace("(Clone)", "1(Clone)"), ball.name);
        Assert.Equal(99, Hp.NowHp);
        Assert.Equal(1, Hero.money);
    }

    [Fact]
    public void WhileTheCritChanceTimesSkillThreeCoversEveryRollEveryHitIsACrit()
    {
        Play.Game();
        Play.Do("SkillThreeGo", "wait 0.1");
        Hero.myKritChance = 50;
        Hero.myKritRate = 3;
        for (int tap = 0; tap < 10; tap++) Play.Do("AttackButton", "wait 0.5");
        Assert.Equal(10, Spawned("kritObj").Length);
        Assert.Equal(100 - 10 * 3, Hp.NowHp);
        Assert.Equal(10 * 3, Hero.score);
    }
}
