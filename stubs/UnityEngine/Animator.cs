// Stand-in for the Unity engine, not the real engine: an Animator only records the values the
// scripts set, so the start can show them; nothing is animated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        /// <summary>The last trigger set, and every integer set, by name.</summary>
        public string trigger;
        public readonly SortedDictionary<string, int> integers = new SortedDictionary<string, int>();

        public void SetTrigger(string name) => trigger = name;

        public void SetInteger(string name, int value) => integers[name] = value;
    }
}
