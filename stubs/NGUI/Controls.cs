// Stand-in for NGUI: controls (UIButton, UIButtonScale, UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar).
// They keep their values and run their EventDelegate lists as NGUI does.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    // Turned off by isEnabled with no collider to switch: as NGUI's switched-off collider, it takes no touch.
    internal bool Untouchable { get { return _offByIsEnabled && !enabled; } }
    bool _offByIsEnabled;

    // As in NGUI: switches the collider if there is one, else the component.
    public bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            foreach (Collider c in GetComponents<Collider>()) if (!c.enabled) return false;
            return true;
        }
        set
        {
            Collider[] cs = GetComponents<Collider>();
            if (cs.Length == 0) { enabled = value; _offByIsEnabled = !value; }
            foreach (Collider c in cs) c.enabled = value;
        }
    }

    void OnClick()
    {
        if (current != null || !isEnabled) return;
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }
}

public class UIButtonScale : MonoBehaviour
{
}

public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> _list = new List<UIToggle>();
    public static UIToggle current;

    public int group;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] bool _startsActive;
    bool _isActive, _started;

    // Before Start the value is the starting one; Start then applies it and runs onChange.
    public bool value
    {
        get { return _started ? _isActive : _startsActive; }
        set
        {
            if (!_started) _startsActive = value;
            else if (group == 0 || value) Set(value);
        }
    }

    void OnEnable() { _list.Add(this); }
    void OnDisable() { _list.Remove(this); }

    void Start()
    {
        if (_started) return;
        _isActive = !_startsActive;
        _started = true;
        Set(_startsActive);
    }

    // A click flips the toggle; in a group it only turns it on.
    void OnClick() { if (enabled) value = !value; }

    void Set(bool state)
    {
        if (!_started) { _isActive = _startsActive = state; return; }
        if (_isActive == state) return;
        if (group != 0 && state)
            foreach (UIToggle other in _list.ToArray())
                if (other != null && other != this && other.group == group) other.Set(false);
        _isActive = state;
        if (current != null) return;
        current = this;
        EventDelegate.Execute(onChange);
        current = null;
    }
}

public class UIInput : MonoBehaviour
{
    [SerializeField] string _value = "";
    // As in NGUI: the input shows its text on its label (here the first label at or under it), and
    // with no text the label's text from before the first input.
    UILabel _label;
    string _defaultText;

    public string value
    {
        get { return _value; }
        set
        {
            _value = value ?? "";
            if (_label == null)
            {
                UILabel[] labels = GetComponentsInChildren<UILabel>(true);
                if (labels.Length == 0) return;
                _label = labels[0];
                _defaultText = _label.text;
            }
            _label.text = _value.Length > 0 ? _value : _defaultText;
        }
    }
}

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] float _value = 1f;

    public float value
    {
        get { return _value; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (_value == v) return;
            _value = v;
            if (current != null) return;
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}
