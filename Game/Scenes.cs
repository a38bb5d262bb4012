using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scenes in code, with the names the scripts look up. Each Inspector reference left
/// empty gets a blank placeholder named after its field; number fields keep their initializers,
/// and a prefab gets a number only where it needs one to move.
/// </summary>
public static class Scenes
{
    /// <summary>Enemies stand at the origin; shots and sweeps start at the hero, three units off, and fly at them.</summary>
    static readonly Vector3 HeroPlace = new Vector3(-3f, 0f, 0f);
    static readonly Vector2 TowardEnemy = new Vector2(1f, 0f);

    public static void Register()
    {
        PlayerLoop.AddScene("0", BuildIntro);
        PlayerLoop.AddScene("1", BuildGame);
    }

    static void BuildIntro()
    {
        for (int i = 1; i <= 13; i++) new GameObject("Word" + i).AddComponent<Animator>();
        new GameObject("Logo").AddComponent<Animator>();
        new GameObject("Intro").AddComponent<Intro>();
        FillScene();
    }

    static void BuildGame()
    {
        var hero = new GameObject("MyHero");
        hero.AddComponent<Animator>();
        hero.AddComponent<Iam>();
        var skills = hero.AddComponent<Skills>();
        hero.AddComponent<Upgrade>();
        var spawn = new GameObject("SpawnBoss").AddComponent<BossSpawn>();
        new GameObject("HpSlider").AddComponent<BossHp>();
        var generator = new GameObject("Generator").AddComponent<AttackGenerator>();
        new GameObject("CanvasT").AddComponent<t_go>();
        foreach (var name in new[] { "Coin+", "Ev+", "X2Coins", "ButtonR", "Skill3Anim", "!!!", "UpPointerDamage",
            "UpPointerInterval", "UpPointerChance", "UpPointerRate", "VisualBullet", "VisualHero" })
            new GameObject(name).AddComponent<Animator>();
        var attack = new GameObject("Attack").AddComponent<Attack>();
        new GameObject("Ads").AddComponent<Ads>();
        var panels = new GameObject("OpenPanel").AddComponent<OpenPanel>();
        panels.panelU1 = Panel("panelU1");
        panels.panelU2 = Panel("panelU2");
        panels.panelHelp = Panel("panelHelp");
        panels.panelShop = Panel("panelShop");
        Cover<t_one>(); Cover<t_two>(); Cover<t_three>(); Cover<t_four>(); Cover<t_five>();
        Cover<t_six>(); Cover<t_seven>(); Cover<t_eight>(); Cover<t_nine>();
        Cover<SkillOne>(); Cover<SkillTwo>(); Cover<SkillThree>(); Cover<SkillFour>();

        for (int i = 1; i <= 150; i++) Set(attack, "BS" + i, Shot("BS" + i, "Shot"));
        foreach (var family in new[] { "One", "Two", "Three" })
            for (int level = 1; level <= 15; level++)
                Set(generator, "Ball" + family + level, Shot("Ball" + family + level, "Shot"));
        skills.SkillBall = Shot("SkillBall", "SkillOne");
        skills.skillFour1 = Sweep("skillFour1");
        skills.skillFour2 = Sweep("skillFour2");
        spawn.mobs = Enumerable.Range(0, 10).Select(i => Enemy($"mobs[{i}]")).ToArray();
        spawn.boss = Enumerable.Range(0, 51).Select(i => Enemy($"boss[{i}]")).ToArray();
        FillScene();
    }

    /// <summary>A hidden panel; like a Unity UI panel it has an Image, so the screen shows it while open.</summary>
    static GameObject Panel(string name)
    {
        var panel = new GameObject(name);
        panel.AddComponent<Image>();
        panel.SetActive(false);
        return panel;
    }

    /// <summary>An object whose script shows or hides its Image.</summary>
    static void Cover<T>() where T : MonoBehaviour, new()
    {
        var cover = new GameObject(typeof(T).Name);
        cover.AddComponent<Image>();
        cover.AddComponent<T>();
    }

    static GameObject Shot(string name, string tag)
    {
        var shot = Acting(name, tag);
        shot.transform.position = HeroPlace;
        Fill(shot.AddComponent<DestroyShot>()).dir = TowardEnemy;
        return shot;
    }

    static GameObject Sweep(string name)
    {
        var sweep = Acting(name, "SkillFour");
        sweep.transform.position = HeroPlace;
        var moove = sweep.AddComponent<Moove>();
        moove.dir = TowardEnemy;
        moove.speed = 10f;
        return sweep;
    }

    static GameObject Enemy(string name)
    {
        var enemy = Acting(name, "Bosses");
        enemy.AddComponent<Animator>();
        Fill(enemy.AddComponent<Enemy>());
        return enemy;
    }

    static GameObject Acting(string name, string tag)
    {
        var prefab = PlayerLoop.Prefab(name);
        prefab.tag = tag;
        prefab.AddComponent<BoxCollider2D>();
        return prefab;
    }

    static void Set(MonoBehaviour script, string field, GameObject value) =>
        script.GetType().GetField(field).SetValue(script, value);

    static void FillScene()
    {
        foreach (var script in PlayerLoop.Scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
            Fill(script);
    }

    /// <summary>Gives each empty Text, Slider, Animator and GameObject field a blank placeholder named after it.</summary>
    static T Fill<T>(T script) where T : MonoBehaviour
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (field.GetValue(script) != null) continue;
            if (field.FieldType == typeof(Text)) field.SetValue(script, Label<Text>(field.Name));
            if (field.FieldType == typeof(Slider)) field.SetValue(script, Label<Slider>(field.Name));
            if (field.FieldType == typeof(Animator)) field.SetValue(script, PlayerLoop.Prefab(field.Name).AddComponent<Animator>());
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, PlayerLoop.Prefab(field.Name));
        }
        return script;
    }

    /// <summary>A shown label or slider, on the scene object of that name where there is one.</summary>
    static T Label<T>(string name) where T : Component, new() =>
        (GameObject.Find(name) ?? new GameObject(name)).AddComponent<T>();
}
