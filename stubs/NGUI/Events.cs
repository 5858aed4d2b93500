// Stand-in for NGUI: events (UICamera, UIEventListener, EventDelegate).
// The host touches an object through UICamera.Notify, as NGUI's camera does after its raycast.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ClickNotification { None, Always, BasedOnDelta }

    public class MouseOrTouch
    {
        public GameObject current, pressed;
        public Vector2 delta;
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    public static MouseOrTouch currentTouch = new MouseOrTouch();

    // Sends funcName to go, as a touch does: not to a hidden object, one with a disabled collider
    // or a disabled button. A press starts a touch; a click is dropped if the touch cleared it.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        foreach (Collider c in go.GetComponents<Collider>()) if (!c.enabled) return;
        foreach (UIButton b in go.GetComponents<UIButton>()) if (b.Untouchable) return;
        MouseOrTouch touch = currentTouch;
        touch.current = go;
        if (funcName == "OnPress" && obj is bool pressed && pressed)
        {
            touch.pressed = go;
            touch.clickNotification = ClickNotification.Always;
        }
        else if (funcName == "OnDrag" && obj is Vector2 delta) touch.delta = delta;
        else if (funcName == "OnClick")
        {
            bool click = touch.clickNotification != ClickNotification.None;
            touch.clickNotification = ClickNotification.Always;
            if (!click) return;
        }
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback _callback;

    public EventDelegate(Callback call) { _callback = call; }

    public void Execute() { if (_callback != null) _callback(); }

    // Adds callback unless the list holds it already.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        foreach (EventDelegate del in list)
            if (del != null && del._callback == callback) return del;
        var ed = new EventDelegate(callback);
        list.Add(ed);
        return ed;
    }

    // Runs each delegate in turn, logging what one throws; a callback may change the list meanwhile.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            try { if (del != null) del.Execute(); }
            catch (Exception ex) { Debug.LogException(ex); }
            if (i < list.Count && list[i] == del) ++i;
        }
    }
}
