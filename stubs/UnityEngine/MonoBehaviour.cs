// Stand-in for the Unity engine: MonoBehaviour (message methods by reflection, coroutines, Invoke).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool _started, _startQueued;
        internal MethodInfo _update, _lateUpdate;

        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<string, MethodInfo> _methods = new Dictionary<string, MethodInfo>();

        // A method of this name on the game's class or its bases, any access; argc -1 takes any.
        internal MethodInfo FindMethod(string name, int argc)
        {
            Type type = GetType();
            string key = type.AssemblyQualifiedName + ":" + name + ":" + argc;
            lock (_methods)
            {
                if (_methods.TryGetValue(key, out MethodInfo found)) return found;
                for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(All))
                        if (m.Name == name && !m.IsGenericMethodDefinition && (argc < 0 ? m.GetParameters().Length <= 1 : m.GetParameters().Length == argc)) { found = m; break; }
                _methods[key] = found;
                return found;
            }
        }

        internal object Call(MethodInfo m, params object[] args)
        {
            try { return m.Invoke(this, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }
        internal void CallMessage(string name)
        {
            MethodInfo m = FindMethod(name, 0);
            if (m != null) Call(m);
        }

        // SendMessage: a method of that name taking the value, or no argument.
        internal bool Receive(string name, object value)
        {
            MethodInfo m = FindMethod(name, -1);
            if (m == null) return false;
            // A message answered by a coroutine method starts it, as Unity does.
            if (Call(m, m.GetParameters().Length == 0 ? new object[0] : new[] { value }) is IEnumerator e) StartCoroutine(e);
            return true;
        }

        internal override void OnAwake()
        {
            Host._behaviours.Add(this);
            // Start runs in the order the behaviours were made, as in Unity (not the order their Awake ended).
            _startQueued = true;
            Host._toStart.Add(this);
            _update = FindMethod("Update", 0);
            _lateUpdate = FindMethod("LateUpdate", 0);
            CallMessage("Awake");
        }
        internal override void OnEnabled()
        {
            CallMessage("OnEnable");
            if (!_started && !_startQueued) { _startQueued = true; Host._toStart.Add(this); }
        }
        internal override void OnDisabled(bool deactivated)
        {
            CallMessage("OnDisable");
            if (deactivated) StopAllCoroutines();
        }
        internal override void OnDestroyed()
        {
            StopAllCoroutines();
            CancelInvoke();
            if (_awoken) CallMessage("OnDestroy");
        }
        internal void RunStart()
        {
            _started = true;
            MethodInfo m = FindMethod("Start", 0);
            if (m != null && Call(m) is IEnumerator e) StartCoroutine(e);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (_gameObject == null || !_gameObject.IsLive)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            Host._coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopAllCoroutines() { Host.StopCoroutines(this, c => true); }

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, 0f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Host._invokes.Add(new Host.Invocation { Owner = this, Method = methodName, At = Time.time + time, Repeat = repeatRate });
        }
        public void CancelInvoke() { Host._invokes.RemoveAll(i => i.Owner == (object)this); }
        public void CancelInvoke(string methodName) { Host._invokes.RemoveAll(i => i.Owner == (object)this && i.Method == methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float _seconds;
        public WaitForSeconds(float seconds) { _seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Always true here, so a coroutine waiting on it goes on at its next check; Unity's stays
        /// false until the operation has finished.
        /// </summary>
        public bool isDone { get { return true; } }
    }

    // A running coroutine: steps its IEnumerator when what it last yielded is over.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour _owner;
        internal readonly IEnumerator _routine;
        internal object _wait;
        Coroutine _waiter;
        internal float _resumeAt;
        internal int _lastFrame;
        internal bool _done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            _owner = owner;
            _routine = routine;
        }

        internal bool Ready
        {
            get
            {
                switch (_wait)
                {
                    case WaitForSeconds _: return Time.time >= _resumeAt;
                    case WaitForEndOfFrame _: return false;
                    case WWW w: return w.isDone;
                    case Coroutine c: return c._done;
                    case AsyncOperation a: return a.isDone;
                    default: return Time.frameCount > _lastFrame;
                }
            }
        }

        internal void Step()
        {
            _lastFrame = Time.frameCount;
            bool more;
            try { more = _routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more)
            {
                _done = true;
                // the coroutine that waits on this one goes on in the same frame
                if (_waiter != null && !_waiter._done && _waiter._wait == this) _waiter.Step();
                return;
            }
            object y = _routine.Current;
            if (y is IEnumerator nested) y = _owner.StartCoroutine(nested);
            if (y is Coroutine c) c._waiter = this;
            _wait = y;
            if (y is WaitForSeconds ws) _resumeAt = Time.time + ws._seconds;
        }
    }
}
