// Stand-in for the Unity engine: only what src/ and the example call. Run() does the engine's frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        /// <summary>
        /// Only appends to the new parent's list: the child stays in any earlier parent's list and
        /// a null parent throws, while Unity moves the child and takes null as detaching it.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
        public Transform GetChild(int index) => children[index];
    }

    public class GameObject
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name, tag;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            all.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Unity calls Awake when the script is added, and Start before its first frame.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour script)
            {
                script.Call("Awake");
                MonoBehaviour.unstarted.Add(script);
            }
            return component;
        }

        // the newest active object with that tag
        public static GameObject FindGameObjectWithTag(string tag) => all.LastOrDefault(o => o.activeSelf && o.tag == tag);
    }

    public class MonoBehaviour : Component
    {
        internal static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        static readonly List<(double time, MonoBehaviour script, string method)> pending = new List<(double, MonoBehaviour, string)>();
        static double now;
        public bool enabled = true;

        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        public void Invoke(string methodName, float time) => pending.Add((now + time, this, methodName));

        // The frame loop: Start on the scripts added since the last call, then each Invoke that falls due within the seconds.
        public static void Run(double seconds)
        {
            var starting = unstarted.ToList();
            unstarted.Clear();
            starting.ForEach(script => script.Call("Start"));
            var end = now + seconds;
            while (pending.Count > 0)
            {
                var next = pending.MinBy(p => p.time);
                if (next.time > end) break;
                pending.Remove(next);
                now = next.time;
                next.script.Call(next.method);
            }
            now = end;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Held in memory only, so nothing outlives the process, unlike Unity, which saves the
        /// values to disk.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key) => values.GetValueOrDefault(key) is int value ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static string GetString(string key) => values.GetValueOrDefault(key) as string ?? "";
        public static void SetString(string key, string value) => values[key] = value;
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable()
            ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        public static string loadedLevelName;

        // Records the scene asked for; the example builds the next scene's objects itself.
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("loaded " + name);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Nothing here reads it, so a zero scale doesn't hold back Invoke calls, as it does in
        /// Unity.
        /// </summary>
        public static float timeScale = 1f;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { }

    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }
}
