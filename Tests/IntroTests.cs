/*
 * Follows a fresh start through the intro: Word1 triggers by 1.6 s, Word13 by 3.4 s and the logo
 * by 5.1 s, scene 1 loads by 7.1 s and its labels fill by 7.6 s. Quitting then writes money into
 * the save file as a tab-separated int entry.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class IntroTests
{
    [Fact]
    public void IntroPlaysItsWordsAndLogoThenOpensTheGame()
    {
        var save = Play.Start();
        Play.Do("wait 1.6");
        Assert.Equal("1", Play.Get<Animator>("Word1").trigger);
        Assert.Null(Play.Get<Animator>("Word2").trigger);
        Play.Do("wait 1.8");
        Assert.Equal("1", Play.Get<Animator>("Word13").trigger);
        Assert.Null(Play.Get<Animator>("Logo").trigger);
        Play.Do("wait 1.7");
        Assert.Equal("2", Play.Get<Animator>("Logo").trigger);
        Assert.Equal("0", PlayerLoop.sceneName);
        Play.Do("wait 2");
        Assert.Equal("1", PlayerLoop.sceneName);
        Play.Do("wait 0.5");
        Assert.Equal("1", Play.Label("damageT"));
        Assert.NotEqual("", Play.Label("moneyT"));
        Assert.NotEqual("", Play.Label("nameBoss"));
        Assert.NotEqual("", Play.Label("HpNowT"));
        Session.Quit();
        Assert.Contains("money\tint\t", File.ReadAllText(save));
    }
}
