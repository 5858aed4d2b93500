// Stand-in for NGUI: NGUITools and layout (UIGrid, UIScrollView, UIDragScrollView).
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
    public static GameObject AddChild(this GameObject parent)
    {
        return Attach(parent, new GameObject());
    }

    public static GameObject AddChild(this GameObject parent, GameObject prefab)
    {
        return Attach(parent, Object.Instantiate(prefab));
    }

    // Under parent, on its layer, with the local transform reset.
    static GameObject Attach(GameObject parent, GameObject go)
    {
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    // Detaches a GameObject (or a Transform's) at once, then destroys it.
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        if (obj is Transform) obj = ((Transform)obj).gameObject;
        if (obj is GameObject) ((GameObject)obj).transform.parent = null;
        Object.Destroy(obj);
    }

    // Both ends included.
    public static int RandomRange(int min, int max)
    {
        return min == max ? min : Random.Range(min, max + 1);
    }
}

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;
    public bool sorted;
    public bool repositionNow;

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    // The children to lay out: the active ones, by name when sorted.
    List<Transform> GetChildList()
    {
        var list = new List<Transform>();
        foreach (Transform t in transform)
            if (t.gameObject.activeSelf) list.Add(t);
        if (sorted) list.Sort((a, b) => string.Compare(a.name, b.name));
        return list;
    }

    // Cells run right from the grid's origin, maxPerLine a row (0: one row), rows downward.
    public void Reposition()
    {
        repositionNow = false;
        int x = 0, y = 0;
        foreach (Transform t in GetChildList())
        {
            float z = t.localPosition.z;
            t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, z);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    UIPanel _panel;
    Vector3 _startPosition;

    void Awake()
    {
        _panel = GetComponent<UIPanel>();
        _startPosition = transform.localPosition;
    }

    // Moves the content and shifts the panel's clip window the other way, so the view stays put.
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        if (_panel == null) return;
        Vector2 co = _panel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        _panel.clipOffset = co;
    }

    // Back to the top-left, where the view started.
    public void ResetPosition()
    {
        MoveRelative(_startPosition - transform.localPosition);
    }

    // No drag runs here, so a press has nothing to start or end.
    public void Press(bool pressed) { }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}
