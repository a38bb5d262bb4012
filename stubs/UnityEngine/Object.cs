// Stand-in for the Unity engine, not the real engine: the objects, components and transform that
// the scripts in src/ call, kept to the members they use. The player loop drives them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T Instantiate<T>(T original) where T : Object
        {
            // Unity accepts a component here, clones its whole GameObject and returns the copied
            // component; this stub casts the original to GameObject, so a component throws.
            return (T)(Object)PlayerLoop.Copy((GameObject)(Object)original);
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            PlayerLoop.Destroy(obj, t);
        }

        internal Object ShallowCopy()
        {
            return (Object)MemberwiseClone();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        /// <summary>Like Unity, a new object is part of the open scene.</summary>
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (inScene) PlayerLoop.Scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return PlayerLoop.Scene.FirstOrDefault(o => o.activeSelf && o.name == name);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public Vector3 position;

        /// <summary>
        /// Unity's Translate(Vector3) moves in local space, following the rotation; this stub adds
        /// the vector to position unchanged.
        /// </summary>
        public void Translate(Vector3 translation) => position += translation;
    }
}
