using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part of a play: starts on scene "0", turns each typed command into button clicks or
/// waiting, runs the frame that follows, and prints what the screen shows.
/// </summary>
public static class Session
{
    public static void Start(string savePath)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        PlayerLoop.Reset();
        PlayerPrefs.Load(savePath);
        Scenes.Register();
        PlayerLoop.LoadScene("0");
    }

    /// <summary>Runs one command and the frame after it; false for quit.</summary>
    public static bool Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        if (words[0] == "quit") return false;
        if (words[0] == "wait")
        {
            if (words.Length != 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
            {
                Console.WriteLine("usage: wait SECONDS");
                return true;
            }
            for (int i = 0; i < (int)Math.Round(seconds * 60); i++) PlayerLoop.Frame();
        }
        else
        {
            var listeners = words.Select(Listener).ToList();
            if (listeners.Any(l => l.method == null))
            {
                Console.WriteLine("no button calls " + string.Join(", ", words.Where((w, i) => listeners[i].method == null)));
                return true;
            }
            foreach (var (script, method) in listeners) method.Invoke(script, null);
        }
        PlayerLoop.Frame();
        return true;
    }

    public static void Quit() => PlayerPrefs.Save();

    /// <summary>The first script in the scene with a public method of that name and no parameters.</summary>
    static (MonoBehaviour script, MethodInfo method) Listener(string name)
    {
        foreach (var script in PlayerLoop.Scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()))
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
            if (method != null && method.DeclaringType == script.GetType()) return (script, method);
        }
        return (null, null);
    }

    /// <summary>Shown labels, slider values, enabled images, animator values and what spawned since the last call.</summary>
    public static string Screen()
    {
        var shown = PlayerLoop.Scene.Where(o => o.activeSelf).SelectMany(o => o.components).ToList();
        var screen = new StringBuilder();
        screen.AppendLine($"== scene \"{PlayerLoop.sceneName}\", {PlayerLoop.time:0.00} s ==");
        Line(screen, "Text", shown.OfType<Text>().Where(t => t.text != "").Select(t => $"{t.gameObject.name} \"{t.text}\""));
        Line(screen, "Slider", shown.OfType<Slider>().Select(s => $"{s.gameObject.name} {s.value:0.###}"));
        Line(screen, "Image", shown.OfType<Image>().Where(i => i.enabled).Select(i => i.gameObject.name));
        Line(screen, "Animator", shown.OfType<Animator>().Where(a => a.trigger != null || a.integers.Count > 0)
            .Select(a => a.gameObject.name + (a.trigger == null ? "" : " trigger " + a.trigger)
                + string.Concat(a.integers.Select(p => $" {p.Key}={p.Value}"))));
        Line(screen, "Spawned", PlayerLoop.Spawned.GroupBy(o => o.name)
            .Select(g => g.Count() == 1 ? g.Key : $"{g.Key} x{g.Count()}"));
        PlayerLoop.Spawned.Clear();
        return screen.ToString();
    }

    static void Line(StringBuilder screen, string kind, IEnumerable<string> items)
    {
        var list = items.ToList();
        screen.AppendLine(kind + ": " + (list.Count == 0 ? "-" : string.Join(" | ", list)));
    }
}
