using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the start's own session, from a save file of the test's own.</summary>
public static class Play
{
    public static string Start(string save = null)
    {
        save ??= Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Session.Start(save);
        return save;
    }

    /// <summary>A new game past the intro, on scene "1".</summary>
    public static void Game()
    {
        Start();
        Do("wait 8");
    }

    public static void Do(params string[] commands)
    {
        foreach (var command in commands) Session.Run(command);
    }

    public static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();

    public static string Label(string name) => Get<Text>(name).text;

    /// <summary>How many copies of the prefab were spawned since the start.</summary>
    public static int Spawned(string prefab) => PlayerLoop.Spawned.Count(o => o.name == prefab + "(Clone)");

    /// <summary>The copies spawned since the start from every prefab whose name begins so.</summary>
    public static GameObject[] SpawnedFrom(string prefix) => PlayerLoop.Spawned.Where(o => o.name.StartsWith(prefix)).ToArray();
}
