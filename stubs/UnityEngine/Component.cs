// Stand-in for the Unity engine: Component and Behaviour.

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject _gameObject;

        public GameObject gameObject { get { return _gameObject; } }
        public Transform transform { get { return _gameObject?.transform; } }
        public bool active { get { return _gameObject.activeSelf; } set { _gameObject.SetActive(value); } }
        public override string name { get { return _gameObject?.name; } set { if (_gameObject != null) _gameObject.name = value; } }
        /// <summary>
        /// Any string is taken as a tag here, while Unity throws for a tag that is not defined in
        /// its tag list.
        /// </summary>
        public string tag { get { return _gameObject.tag; } set { _gameObject.tag = value; } }

        // Called once the component sits on its GameObject (added or cloned), before the lifecycle.
        internal virtual void OnAdded() { }

        public T GetComponent<T>() { return _gameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return _gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return _gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return _gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return _gameObject.GetComponentInParent<T>(); }

        public Renderer renderer { get { return _gameObject.renderer; } }
        public Animation animation { get { return _gameObject.animation; } }
        public Camera camera { get { return _gameObject.camera; } }
        public Collider collider { get { return _gameObject.collider; } }
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;
        internal bool _awoken, _isOn;

        public bool enabled
        {
            get { return _enabled; }
            set { if (_enabled != value) { _enabled = value; Refresh(); } }
        }

        // Brings Awake/OnEnable/OnDisable in line with the object's live state.
        internal void Refresh()
        {
            if (_destroyed || _gameObject == null) return;
            if (!_awoken && _gameObject.IsLive)
            {
                _awoken = true;
                OnAwake();
                if (_destroyed) return;
            }
            bool live = _gameObject.IsLive;
            bool on = _awoken && live && _enabled;
            if (on && !_isOn) { _isOn = true; OnEnabled(); }
            else if (!on && _isOn) { _isOn = false; OnDisabled(!live); }
        }
        internal virtual void OnAwake() { }
        internal virtual void OnEnabled() { }
        internal virtual void OnDisabled(bool deactivated) { }
        internal virtual void OnDestroyed() { }
    }
}
