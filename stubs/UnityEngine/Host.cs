// Stand-in for the Unity engine: the frame loop (Host, for the Player program and tests), Time, Application.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Host
    {
        static readonly Dictionary<string, Action> _scenes = new Dictionary<string, Action>();
        static readonly Dictionary<string, Action<GameObject>> _art = new Dictionary<string, Action<GameObject>>();
        internal static readonly List<GameObject> _roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        internal static readonly List<MonoBehaviour> _toStart = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> _invokes = new List<Invocation>();
        internal static readonly List<Behaviour> _movers = new List<Behaviour>();
        static readonly List<KeyValuePair<Object, float>> _toDestroy = new List<KeyValuePair<Object, float>>();
        static string _pendingLevel;
        static bool _inFrame;

        internal class Invocation
        {
            public MonoBehaviour Owner;
            public string Method;
            public float At, Repeat;
        }

        public static void RegisterScene(string name, Action build) { _scenes[name] = build; }

        // Missing art named so (a prefab's file name) is made with the parts that build() gives its
        // placeholder: those the code walks as children without naming them.
        public static void RegisterArt(string name, Action<GameObject> build) { _art[name] = _art.TryGetValue(name, out Action<GameObject> prev) ? prev + build : build; }
        // Called from build(): children of these names the art lacks, so Find makes none under it.
        public static void Lacks(GameObject placeholder, params string[] names) { placeholder._lacks = new HashSet<string>(names); }
        internal static void Shape(GameObject placeholder)
        {
            if (_art.TryGetValue(placeholder.name, out Action<GameObject> build)) build(placeholder);
        }

        public static GameObject[] Roots() { return _roots.FindAll(g => !g._destroyed).ToArray(); }

        public static void Frame(float deltaTime)
        {
            _inFrame = true;
            try
            {
                Time.Advance(deltaTime);
                MonoBehaviour[] starting = _toStart.ToArray();
                _toStart.Clear();
                foreach (MonoBehaviour b in starting)
                {
                    // One destroyed in the frame it was made in is gone before its Start, as in Unity.
                    if (b._destroyed || _toDestroy.Exists(d => d.Value <= Time.time && (d.Key == b || d.Key == b.gameObject))) continue;
                    if (b._isOn) b.RunStart();
                    else _toStart.Add(b);
                }
                _behaviours.RemoveAll(b => b._destroyed);
                foreach (MonoBehaviour b in _behaviours.ToArray())
                    if (b._started && b._isOn && b._update != null) b.Call(b._update);
                foreach (Coroutine c in _coroutines.ToArray())
                    if (!c._done && c.Ready) c.Step();
                _coroutines.RemoveAll(c => c._done);
                foreach (Invocation i in _invokes.ToArray())
                {
                    if (i.Owner._destroyed) { _invokes.Remove(i); continue; }
                    if (Time.time < i.At) continue;
                    if (i.Repeat > 0) i.At += i.Repeat;
                    else _invokes.Remove(i);
                    var m = i.Owner.FindMethod(i.Method, 0);
                    if (m != null) i.Owner.Call(m);
                    else Debug.LogError("Trying to Invoke method: " + i.Owner.GetType().Name + "." + i.Method + " couldn't be called.");
                }
                foreach (MonoBehaviour b in _behaviours.ToArray())
                    if (b._started && b._isOn && b._lateUpdate != null) b.Call(b._lateUpdate);
                _movers.RemoveAll(m => m._destroyed);
                foreach (Behaviour m in _movers.ToArray())
                    if (m._isOn) ((IMover)m).Tick(Time.deltaTime);
                Triggers.Step();
                foreach (Coroutine c in _coroutines.ToArray())
                    if (!c._done && c._wait is WaitForEndOfFrame) c.Step();
                _coroutines.RemoveAll(c => c._done);
                for (List<KeyValuePair<Object, float>> due; (due = _toDestroy.FindAll(d => d.Value <= Time.time)).Count > 0;)
                {
                    _toDestroy.RemoveAll(d => d.Value <= Time.time);
                    foreach (var d in due) DestroyNow(d.Key);
                }
            }
            finally { _inFrame = false; }
            if (_pendingLevel != null)
            {
                string level = _pendingLevel;
                _pendingLevel = null;
                LoadLevelNow(level);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in _coroutines)
                if (c._owner == (object)owner && which(c)) c._done = true;
        }

        internal static void QueueDestroy(Object o, float at) { _toDestroy.Add(new KeyValuePair<Object, float>(o, at)); }

        internal static void DestroyNow(Object o)
        {
            if (o == null) return;
            if (o is GameObject go)
            {
                Component[] all = go.GetComponentsInChildren(typeof(Component), true);
                foreach (Component c in all)
                    if (c is Behaviour b && b._isOn) { b._isOn = false; b.OnDisabled(true); }
                foreach (Component c in all)
                    if (c is Behaviour b) b.OnDestroyed();
                Transform t = go.transform;
                if (t._parent != null) t._parent._children.Remove(t);
                else _roots.Remove(go);
                foreach (Component c in all) { c._destroyed = true; c._gameObject._destroyed = true; }
            }
            else if (o is Transform)
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                if (c is Behaviour b)
                {
                    if (b._isOn) { b._isOn = false; b.OnDisabled(false); }
                    b.OnDestroyed();
                }
                c._gameObject._components.Remove(c);
                c._destroyed = true;
            }
            else o._destroyed = true;
        }

        internal static void LoadLevel(string name)
        {
            if (_inFrame) _pendingLevel = name;
            else LoadLevelNow(name);
        }

        static void LoadLevelNow(string name)
        {
            foreach (GameObject go in Roots())
                if (!go._keepOnLoad) DestroyNow(go);
            Application.loadedLevelName = name;
            if (_scenes.TryGetValue(name, out Action build)) build();
            else Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
        }
    }

    // Components that move their object each frame (navigation).
    internal interface IMover { void Tick(float deltaTime); }

    public static class Time
    {
        static readonly Stopwatch _clock = Stopwatch.StartNew();

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Any value is kept here; Unity refuses values below 0 or above 100.
        /// </summary>
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        /// <summary>
        /// These are wall-clock seconds since the Time class was initialized, so they run apart
        /// from the time that Frame advances; in Unity, this and unscaledTime both follow real
        /// time.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)_clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            // deltaTime is not capped here. Unity limits it by Time.maximumDeltaTime, so a long dt
            // passed to Frame moves time further than Unity would.
            deltaTime = dt * timeScale;
            time += deltaTime;
            frameCount++;
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        /// <summary>
        /// This is fixed to WindowsPlayer whatever the machine; Unity reports the platform that is
        /// actually running.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }

        public static void LoadLevel(string name) { Host.LoadLevel(name); }
        /// <summary>
        /// This only logs; Unity closes the running player.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); }
        /// <summary>
        /// This only logs the address; Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
        /// <summary>
        /// This is always false here; Unity reports whether the user has granted that access.
        /// </summary>
        public static bool HasUserAuthorization(UserAuthorization mode) { return false; }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum UserAuthorization { WebCam = 1, Microphone = 2 }
}
