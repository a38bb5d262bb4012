// Stand-in for the Unity engine, not the real engine: vectors, frame time, PlayerPrefs and the
// log, as far as the scripts in src/ use them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator *(Vector2 v, float d) => new Vector2(v.x * d, v.y * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static class Time
    {
        /// <summary>Every frame of the stand-in lasts a fixed 1/60 s.</summary>
        public static float deltaTime => 1f / 60f;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("[log] " + message);
        public static void LogError(object message) => Console.WriteLine("[error] " + message);
    }

    /// <summary>
    /// Kept in memory; Save writes every key to the file that Load read, one "key type value" a
    /// line, so the next start gets them back.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string path;

        public static int GetInt(string key, int defaultValue) =>
            values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;

        public static float GetFloat(string key, float defaultValue) =>
            values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static void DeleteAll() => values.Clear();

        public static void Load(string file)
        {
            path = file;
            values.Clear();
            if (!File.Exists(file)) return;
            foreach (var line in File.ReadAllLines(file))
            {
                var parts = line.Split('\t');
                if (parts[1] == "int") values[parts[0]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
                else values[parts[0]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
            }
        }

        public static void Save()
        {
            if (path == null) return;
            var lines = new List<string>();
            foreach (var pair in values)
            {
                var type = pair.Value is int ? "int" : "float";
                lines.Add(pair.Key + "\t" + type + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(path, lines);
        }
    }
}
