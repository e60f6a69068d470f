// Stand-in for the Unity engine, which is not rebuilt here. It holds the members that the game's
// scripts call, and the engine's own part that a host needs to run them, no more: objects with
// components and a parent, a frame step that calls Start and Update and resumes coroutines,
// SendMessage, 2D trigger contacts and scene loading through builders that the host registers.
// Each change of state is written as a line on standard output, so that a run shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public class GameObject
    {
        public string name;
        public readonly GameObject parent;
        public Vector3 localPosition;
        readonly List<Component> components = new List<Component>();
        bool active = true;

        /// <summary>
        /// Creates the object in the scene being built or played, under parent when one is given.
        /// </summary>
        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            this.parent = parent;
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (parent == null || parent.activeInHierarchy);

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        internal IEnumerable<MonoBehaviour> scripts => components.OfType<MonoBehaviour>();

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Engine.Note(name + (value ? " activated" : " deactivated"));
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method of that name, private or not, on every script of this object.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var script in scripts.ToList()) Engine.Call(script, methodName);
        }

        /// <summary>
        /// The first object of exactly that name that is active in the hierarchy, else null.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get => on;
            set
            {
                if (on == value) return;
                on = value;
                Engine.Note(gameObject.name + ": " + Kind + (value ? " on" : " off"));
            }
        }

        internal virtual string Kind => GetType().Name;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.Start(routine);
    }

    public class Animator : Behaviour
    {
        internal override string Kind => "animator";
    }

    public class Collider2D : Behaviour
    {
        internal override string Kind => "collider";
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class SpriteRenderer : Behaviour
    {
        internal override string Kind => "sprite";
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        static float scale = 1;

        /// <summary>
        /// The scaled length of the frame being played.
        /// </summary>
        public static float deltaTime { get; internal set; }

        public static float timeScale
        {
            get => scale;
            set
            {
                if (scale == value) return;
                scale = value;
                Engine.Note("time scale " + value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Note(message.ToString());
    }

    /// <summary>
    /// The engine's own part, for a host: scene builders, the frame step, trigger contacts and the
    /// lines written so far.
    /// </summary>
    public static class Engine
    {
        class Routine
        {
            public IEnumerator body;
            public double wait;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static string pending;
        static bool building;

        /// <summary>
        /// The objects of the scene loaded, active or not.
        /// </summary>
        public static IReadOnlyList<GameObject> Objects => objects;
        public static string Scene { get; private set; }
        public static int Notes { get; private set; }

        public static void Register(string scene, Action build) => builders[scene] = build;

        /// <summary>
        /// Writes a line of what changed; silent while a scene is being built.
        /// </summary>
        public static void Note(string line)
        {
            if (building) return;
            Console.WriteLine(line);
            Notes++;
        }

        /// <summary>
        /// One frame of step seconds: Start once on each running script, then Update on each, then
        /// the coroutines whose wait has passed in scaled time, then the end of the frame.
        /// </summary>
        public static void Frame(double step)
        {
            double scaled = step * Time.timeScale;
            Time.deltaTime = (float)scaled;
            foreach (var script in Running().Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in Running().ToList()) Call(script, "Update");
            foreach (var routine in routines.ToList())
                if ((routine.wait -= scaled) <= 1e-4) Step(routine);
            EndFrame();
        }

        /// <summary>
        /// Loads the scene that LoadScene asked for, if any: drops the objects and coroutines of
        /// the scene before and builds the new one, empty where no builder is registered.
        /// </summary>
        public static void EndFrame()
        {
            if (pending == null) return;
            Scene = pending;
            pending = null;
            objects.Clear();
            routines.Clear();
            building = true;
            if (builders.TryGetValue(Scene, out var build)) build();
            building = false;
            Note(Scene + " loaded");
        }

        /// <summary>
        /// A 2D trigger contact: OnTriggerEnter2D on the scripts of both objects, when both are
        /// active and both colliders are enabled.
        /// </summary>
        public static void Contact(GameObject a, GameObject b)
        {
            if (!Touchable(a) || !Touchable(b)) return;
            foreach (var script in a.scripts.ToList()) Call(script, "OnTriggerEnter2D", b.GetComponent<Collider2D>());
            foreach (var script in b.scripts.ToList()) Call(script, "OnTriggerEnter2D", a.GetComponent<Collider2D>());
        }

        static bool Touchable(GameObject o) => o.activeInHierarchy && o.GetComponent<Collider2D>()?.enabled == true;

        static IEnumerable<MonoBehaviour> Running() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.scripts).Where(s => s.enabled);

        internal static void Call(MonoBehaviour script, string method, params object[] args)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        /// <summary>
        /// Runs a coroutine at once up to its first yield.
        /// </summary>
        internal static void Start(IEnumerator body) => Step(new Routine { body = body });

        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            routine.wait = routine.body.Current is WaitForSeconds w ? w.seconds : 0;
            if (!routines.Contains(routine)) routines.Add(routine);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scene is loaded at the end of the frame.
        /// </summary>
        public static void LoadScene(string sceneName) => Engine.pending = sceneName;
    }
}

// Named in the scripts' usings; nothing in them is called.
namespace UnityEngine.UI { }
namespace UnityEngine.Advertisements { }
