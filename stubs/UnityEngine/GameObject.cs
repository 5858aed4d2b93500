// Stand-in for the Unity engine: GameObject (components, activation, Find, cloning, placeholders).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> _components = new List<Component>();
        internal bool _active = true;
        internal bool _asset;        // a loaded prefab: not in the scene, no lifecycle
        internal bool _placeholder;  // blank stand-in for missing art: Find/GetComponent fill it in
        internal HashSet<string> _lacks;  // names of children the art lacks (Host.Lacks)
        internal bool _keepOnLoad;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components) : this(name, false, false)
        {
            foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asset, bool placeholder)
        {
            this.name = name;
            _asset = asset;
            _placeholder = placeholder;
            var t = new Transform();
            t._gameObject = this;
            _components.Add(t);
            if (!asset) Host._roots.Add(this);
        }

        internal static GameObject Placeholder(string name)
        {
            var go = new GameObject(name, true, true);
            Host.Shape(go);
            return go;
        }

        public Transform transform { get { return (Transform)_components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return _active; } }
        public bool activeInHierarchy
        {
            get { return _active && !_destroyed && (transform._parent == null || transform._parent.gameObject.activeInHierarchy); }
        }
        internal bool IsLive { get { return !transform.root.gameObject._asset && activeInHierarchy; } }

        public void SetActive(bool value)
        {
            if (_active == value) return;
            _active = value;
            Activate();
        }

        // Runs Awake/OnEnable/OnDisable on this tree as its live state demands.
        internal void Activate()
        {
            foreach (Component c in _components.ToArray())
                if (c is Behaviour b) b.Refresh();
            foreach (Transform child in transform._children.ToArray()) child.gameObject.Activate();
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return transform;
            var c = (Component)Activator.CreateInstance(type, true);
            c._gameObject = this;
            _components.Add(c);
            c.OnAdded();
            if (c is Behaviour b) b.Refresh();
            return c;
        }

        // Blank art carries the engine's and the UI library's components that the code asks for;
        // the game's own scripts only where the code adds them or the host's art (RegisterArt) has them.
        static bool CanAdd(Type t)
        {
            string lib = t.Assembly.GetName().Name;
            return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && (lib == "UnityEngine" || lib == "NGUI");
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in _components)
                if (type.IsInstanceOfType(c)) return c;
            // On a placeholder, a missing non-abstract engine or UI-library component is added and
            // returned; Unity's GetComponent only searches and gives null.
            return _placeholder && CanAdd(type) ? AddComponent(type) : null;
        }
        public T[] GetComponents<T>() { return Convert<T>(GetComponents(typeof(T))); }
        public Component[] GetComponents(Type type) { return _components.FindAll(type.IsInstanceOfType).ToArray(); }

        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
        public Component GetComponentInChildren(Type type)
        {
            Component[] found = GetComponentsInChildren(type, false);
            if (found.Length > 0) return found[0];
            return _placeholder && CanAdd(type) ? AddComponent(type) : null;
        }
        public T[] GetComponentsInChildren<T>() { return Convert<T>(GetComponentsInChildren(typeof(T), false)); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Convert<T>(GetComponentsInChildren(typeof(T), includeInactive)); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            Collect(type, includeInactive, list);
            return list.ToArray();
        }
        void Collect(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in _components)
                if (type.IsInstanceOfType(c)) list.Add(c);
            foreach (Transform child in transform._children) child.gameObject.Collect(type, includeInactive, list);
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        public Component GetComponentInParent(Type type)
        {
            // This walk also looks through inactive objects and never fills a placeholder; Unity's
            // GetComponentInParent returns only components found on active GameObjects.
            for (Transform t = transform; t != null; t = t._parent)
                foreach (Component c in t.gameObject._components)
                    if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        static T[] Convert<T>(Component[] cs)
        {
            var r = new T[cs.Length];
            for (int i = 0; i < cs.Length; i++) r[i] = (T)(object)cs[i];
            return r;
        }

        // Old shortcut properties.
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (activeInHierarchy)
                foreach (Component c in _components.ToArray())
                    if (c is MonoBehaviour mb && !mb._destroyed) received |= mb.Receive(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject root in Host.Roots())
            {
                GameObject go = root.FindActive(name);
                if (go != null) return go;
            }
            return null;
        }
        GameObject FindActive(string path)
        {
            if (!activeInHierarchy) return null;
            // The first segment may name an object at any depth. Unity reads a leading slash as
            // starting at a scene root, but here a leading slash leaves the first segment empty,
            // so such a path finds only an object whose name is empty.
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            if (name == first)
            {
                if (slash < 0) return this;
                Transform t = transform.FindPath(path.Substring(slash + 1), false);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            foreach (Transform child in transform._children)
            {
                GameObject go = child.gameObject.FindActive(path);
                if (go != null) return go;
            }
            return null;
        }

        // Copies src's tree under parent (null: a new scene root); map pairs originals with copies.
        internal static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, false, src._placeholder) { _lacks = src._lacks };
            go._active = src._active;
            go.tag = src.tag;
            go.layer = src.layer;
            Transform t = go.transform, st = src.transform;
            if (parent != null) t.Attach(parent);
            t._localPosition = st._localPosition;
            t._localRotation = st._localRotation;
            t._localScale = st._localScale;
            map[src] = go;
            map[st] = t;
            var pairs = new List<KeyValuePair<Component, Component>>();
            foreach (Component c in src._components)
            {
                if (c is Transform) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy._gameObject = go;
                go._components.Add(copy);
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in st._children) CloneTree(child.gameObject, t, map);
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            foreach (var p in pairs) p.Value.OnAdded();
            return go;
        }

        static readonly Assembly _engine = typeof(GameObject).Assembly;
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (Type type = src.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    Type ft = f.FieldType;
                    if (type.Assembly != _engine)
                    {
                        // Unity copies serialized fields only: public or [SerializeField], of serializable types.
                        if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                        if (typeof(Delegate).IsAssignableFrom(ft) || ft.IsGenericType && ft.GetGenericTypeDefinition() != typeof(List<>)) continue;
                    }
                    // A value that is not an engine object, an array or a List is assigned as it
                    // is. A plain class instance is therefore shared by the original and the copy,
                    // while Unity gives the copy its own instance of a serializable class. Fields
                    // of types Unity would not serialize are copied as well.
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                }
            if (src is Behaviour sb) ((Behaviour)dst)._enabled = sb._enabled;
        }
        static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (v is Array a)
            {
                var copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
                return copy;
            }
            if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in list) copy.Add(Remap(e, map));
                return copy;
            }
            return v;
        }
    }
}
