/*
 * Exercises the shop's upgrade buttons and the two evolutions, checking prices, levels, labels and
 * the money or ev each one takes. OpenShop starts a game and sets the hero's money; buttons are
 * then pressed through Play.Do, with a short wait so the labels refresh. Refusals are counted
 * through the noMoney notices and the maxLevel popup.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
    static Iam Hero => Play.Get<Iam>("MyHero");
    static Upgrade Shop => Play.Get<Upgrade>("MyHero");

    /// <summary>
    /// A notice counts whichever of the five names noMoney1 to noMoney5 it spawned under.
    /// </summary>
    static int Notices => Enumerable.Range(1, 5).Sum(i => Play.Spawned("noMoney" + i));

    static void OpenShop(int money)
    {
        Play.Game();
        Hero.money = money;
    }

    [Fact]
    public void UpgradeDamageRaisesDamageAndMovesToTheNextPrice()
    {
        OpenShop(1000);
        Play.Do("UpgradeDamage", "wait 0.1");
        Assert.Equal("LVL  2 / 999", Play.Label("levelUDT"));
        // After one upgrade the price moves from 50 to 90, and the labels carry four leading
        // spaces.
        Assert.Equal("    90", Play.Label("costUDT"));
        Assert.Equal("    1", Play.Label("pointUDT"));
        Assert.Equal("2", Play.Label("damageT"));
        Assert.Equal("( 2 )", Play.Label("finalDamageT"));
        Assert.Equal(950, Hero.money);
        Assert.Equal("GoUp", Play.Get<Animator>("UpPointerDamage").trigger);
    }

    [Fact]
    public void DamagePricesAreMultipliedAndTruncatedBandByBand()
    {
        OpenShop(2000000000);
        // Each price is the previous one times 1.8, truncated; for example, 162 * 1.8 = 291.6
        // gives 291.
        var prices = new[] { 50, 90, 162, 291, 523, 941, 1693, 3047, 5484, 9871, 17767 };
        foreach (var price in prices)
        {
            var money = Hero.money;
            Play.Do("UpgradeDamage");
            Assert.Equal(money - price, Hero.money);
        }
        Play.Do("wait 0.1");
        // Ten upgrades add 1 damage each and the eleventh adds 2, so damage goes from 1 to 13. The
        // next band's price, 23985, is 17767 * 1.35 truncated, and its step is 2.
        Assert.Equal(1 + 10 + 2, Hero.myDamage);
        Assert.Equal("    23985", Play.Label("costUDT"));
        Assert.Equal("    2", Play.Label("pointUDT"));
    }

    [Fact]
    public void UpgradeRateRaisesTheCritRateAlongItsPriceTable()
    {
        OpenShop(500);
        Play.Do("UpgradeRate", "wait 0.1");
        Assert.Equal(2, Hero.myKritRate);
        Assert.Equal("2", Play.Label("rateT"));
        Assert.Equal("LVL  2 / 10", Play.Label("levelURT"));
        Assert.Equal("    2900", Play.Label("costURT"));
        // The first rate level costs the whole 500 coins, and the next costs 2900.
        Assert.Equal(0, Hero.money);
        Assert.Equal("GoUp", Play.Get<Animator>("UpPointerRate").trigger);
    }

    [Fact]
    public void UpgradeChanceAddsItsPreparedStep()
    {
        OpenShop(500);
        Play.Do("UpgradeChance", "wait 0.1");
        Assert.Equal(0.5f, Hero.myKritChance, 5);
        Assert.Equal("LVL  2 / 30", Play.Label("levelUCT"));
        Assert.Equal("    800", Play.Label("costUCT"));
        Assert.Equal("    0.5", Play.Label("pointUCT"));
        Assert.Equal("GoUp", Play.Get<Animator>("UpPointerChance").trigger);
    }

    [Fact]
    public void UpgradeIntervalShortensTheAutoAttackInterval()
    {
        OpenShop(500);
        Play.Do("UpgradeInterval", "wait 0.1");
        // The interval drops from 10 to 5 and takes effect at once: an auto attack launches within
        // 4.6 s.
        Assert.Equal("5", Play.Label("intervalT"));
        Assert.Equal("    820", Play.Label("costUIT"));
        Assert.Equal("    1", Play.Label("pointUIT"));
        Assert.Equal("GoUp", Play.Get<Animator>("UpPointerInterval").trigger);
        Play.Do("wait 4.5");
        Assert.Single(Play.SpawnedFrom("A_Attack"));
    }

    [Fact]
    public void WithoutCoinsATapShowsANoticeAndTheNextHalfSecondIgnoresTaps()
    {
        OpenShop(10);
        // 10 coins cannot buy the 500-coin rate level, so one notice appears and nothing is taken.
        Play.Do("UpgradeRate");
        Assert.Equal(1, Notices);
        Assert.Equal(10, Hero.money);
        Assert.Equal(1, Hero.myKritRate);
        Hero.money = 1000;
        // This press falls within half a second of the notice, so it is ignored, without a second
        // notice, even though 1000 coins would pay.
        Play.Do("UpgradeDamage");
        Assert.Equal(1, Hero.myDamage);
        Assert.Equal(1, Notices);
        Play.Do("wait 0.5", "UpgradeDamage");
        Assert.Equal(2, Hero.myDamage);
    }

    [Fact]
    public void TheTopLevelShowsTheMaxLevelPopupAndTakesNothing()
    {
        OpenShop(1000000000);
        // Nine purchases take the rate from 1 to its top of 10; the tenth press spawns the popup
        // instead.
        for (int level = 1; level < 10; level++) Play.Do("UpgradeRate");
        var money = Hero.money;
        Play.Do("UpgradeRate");
        Assert.Equal(1, Play.Spawned("maxLevel"));
        Assert.Equal(10, Hero.myKritRate);
        Assert.Equal(money, Hero.money);
    }

    [Fact]
    public void EvolutionsSpendEvRaiseXDamageAndChangeTheBulletATapFires()
    {
        OpenShop(0);
        Hero.ev = 315;
        // The bullet evolution costs 110 ev, raises xDamage to 2 and moves tapped bullets to rows
        // 11 to 20.
        Play.Do("EvBullet FindVis");
        Assert.Equal(2, Hero.xDamage);
        Assert.Equal(2, Shop.bulletLevel);
        Assert.Equal(315 - 110, Hero.ev);
        Assert.Equal(1, Play.Get<Animator>("VisualBullet").integers["UpB"]);
        Play.Do("AttackButton");
        var bullet = Assert.Single(Play.SpawnedFrom("BS"));
        Assert.InRange(int.Parse(bullet.name.Substring(2).Replace("(Clone)", "")), 11, 20);

        // The hero evolution costs 80 more ev and raises xDamage to 3.
        Play.Do("wait 0.5", "EvHero");
        Assert.Equal(3, Hero.xDamage);
        Assert.Equal(2, Shop.heroLevel);
        Assert.Equal(2, Play.Get<Animator>("MyHero").integers["HeroEv"]);
        Assert.Equal(1, Play.Get<Animator>("VisualHero").integers["UpH"]);
        Assert.Equal(315 - 110 - 80, Hero.ev);
    }
}
