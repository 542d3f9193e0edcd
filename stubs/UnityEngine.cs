// A plain stand-in for the Unity engine, not Unity itself: only the members that the game's scripts
// and the example host call, and the frame loop that the scripts' comments rely on.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // Destroy(null) does nothing: the intro destroys a "Choice" that may not be there.
        public static void Destroy(Object obj) => Engine.Objects.Remove(obj as GameObject);

        public static void DontDestroyOnLoad(Object target) => (target as GameObject ?? ((Component)target).gameObject).kept = true;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        internal bool kept;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Engine.Objects.Add(this);
        }

        // An active object of that name, the earliest made first, or null.
        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        internal IEnumerable<MonoBehaviour> Scripts => components.OfType<MonoBehaviour>();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        // Takes effect at the end of the frame, as in Unity.
        public static void LoadLevel(string name) => Engine.pending = name;
    }

    /// <summary>
    /// The stand-in's own part, in Unity's place: the objects of the loaded scenes and the frame loop.
    /// The host gives the Loader that builds a named scene.
    /// </summary>
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static System.Action<string> Loader;
        internal static string pending;

        /// <summary>
        /// One frame: Start once, then Update, on every script of an active object, found by name as
        /// Unity does. Then a pending LoadLevel destroys every object not kept by DontDestroyOnLoad and
        /// loads the scene. Returns whether a scene was loaded.
        /// </summary>
        public static bool Frame()
        {
            var scripts = Objects.Where(o => o.activeSelf).SelectMany(o => o.Scripts).ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts)
                Call(script, "Update");
            if (pending == null)
                return false;
            Objects.RemoveAll(o => !o.kept);
            Application.loadedLevelName = pending;
            pending = null;
            Loader(Application.loadedLevelName);
            return true;
        }

        static void Call(MonoBehaviour script, string method) =>
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}
