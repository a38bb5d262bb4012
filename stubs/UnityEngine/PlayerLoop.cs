// Stand-in for the Unity engine, not the real engine: the player loop that runs the scripts as
// Unity does, one frame of Time.deltaTime at a time, and the scene that it runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The objects of the open scene, in the order they were made.</summary>
        public static readonly List<GameObject> Scene = new List<GameObject>();
        /// <summary>Objects that Instantiate made since the start last took this list.</summary>
        public static readonly List<GameObject> Spawned = new List<GameObject>();
        public static float time;
        public static string sceneName;

        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        static readonly HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
        static string nextScene;

        public static void AddScene(string name, Action build) => builders[name] = build;

        /// <summary>Closes the open scene and builds the named one in its place.</summary>
        public static void LoadScene(string name)
        {
            Close();
            sceneName = name;
            builders[name]();
        }

        /// <summary>Empties the scene and sets the clock back to 0, as at a new start.</summary>
        public static void Reset()
        {
            Close();
            Spawned.Clear();
            time = 0f;
        }

        static void Close()
        {
            Scene.Clear();
            destroys.Clear();
            touching.Clear();
            nextScene = null;
        }

        /// <summary>An object kept out of the scene, for Instantiate to copy.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        internal static void RequestScene(string name) => nextScene = name;

        public static void Frame()
        {
            time += Time.deltaTime;
            var objects = Scene.ToList();
            foreach (var script in Scripts(objects).Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in Scripts(objects).Where(s => s.started))
                Call(script, "Update");
            Collide(objects);
            foreach (var (obj, at) in destroys.Where(d => d.at <= time + 1e-4f).ToList())
            {
                destroys.Remove((obj, at));
                Remove(obj);
            }
            if (nextScene != null) LoadScene(nextScene);
        }

        /// <summary>Enabled scripts on active objects, read as the loop reaches them.</summary>
        static IEnumerable<MonoBehaviour> Scripts(List<GameObject> objects)
        {
            foreach (var go in objects)
                foreach (var script in go.components.OfType<MonoBehaviour>().ToList())
                    if (go.activeSelf && !go.destroyed && script.enabled) yield return script;
        }

        static void Call(MonoBehaviour script, string method, params object[] args)
        {
            var m = script.GetType().GetMethod(method, Members);
            if (m == null) return;
            try { m.Invoke(script, args); }
            catch (TargetInvocationException e)
            {
                Debug.LogError(script.GetType().Name + "." + method + ": " + e.InnerException);
            }
        }

        static void Collide(List<GameObject> objects)
        {
            var bodies = objects.Where(o => o.activeSelf && o.GetComponent<BoxCollider2D>() != null).ToList();
            for (int i = 0; i < bodies.Count; i++)
                for (int j = i + 1; j < bodies.Count; j++)
                {
                    GameObject a = bodies[i], b = bodies[j];
                    if (a.destroyed || b.destroyed) continue;
                    if (!a.GetComponent<BoxCollider2D>().Overlaps(b.GetComponent<BoxCollider2D>()))
                    {
                        touching.Remove((a, b));
                        continue;
                    }
                    if (!touching.Add((a, b))) continue;
                    foreach (var script in a.components.OfType<MonoBehaviour>().ToList())
                        Call(script, "OnCollisionEnter2D", new Collision2D(b));
                    foreach (var script in b.components.OfType<MonoBehaviour>().ToList())
                        Call(script, "OnCollisionEnter2D", new Collision2D(a));
                }
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (obj != null) destroys.Add((obj, time + delay));
        }

        static void Remove(Object obj)
        {
            if (obj is Component c) { c.gameObject.components.Remove(c); return; }
            var go = (GameObject)obj;
            go.destroyed = true;
            Scene.Remove(go);
            touching.RemoveWhere(p => p.Item1 == go || p.Item2 == go);
        }

        /// <summary>
        /// Copies an object into the scene with its scripts and their field values; references to
        /// the original or its components point at the copy's own.
        /// </summary>
        internal static GameObject Copy(GameObject original)
        {
            var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            copy.SetActive(original.activeSelf);
            copy.transform.position = original.transform.position;
            var map = new Dictionary<Object, Object> { [original] = copy, [original.transform] = copy.transform };
            foreach (var component in original.components.Where(c => !(c is Transform)))
            {
                var clone = (Component)component.ShallowCopy();
                clone.gameObject = copy;
                if (clone is MonoBehaviour script) script.started = false;
                copy.components.Add(clone);
                map[component] = clone;
            }
            foreach (var clone in copy.components)
                for (var type = clone.GetType(); type != typeof(Component); type = type.BaseType)
                    foreach (var field in type.GetFields(Members | BindingFlags.DeclaredOnly))
                        if (field.GetValue(clone) is Object value && map.TryGetValue(value, out var mapped))
                            field.SetValue(clone, mapped);
            Spawned.Add(copy);
            return copy;
        }
    }
}
