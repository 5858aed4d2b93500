// Stand-in for NGUI: widgets (UIRect, UIWidget, UILabel, UISprite), UIAtlas, UIPanel, UIRoot.
// Widgets keep the values set on them and draw nothing.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;
        public AnchorPoint() { }
        public AnchorPoint(float relative) { this.relative = relative; }
    }

    public AnchorPoint leftAnchor = new AnchorPoint();
    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint bottomAnchor = new AnchorPoint();
    public AnchorPoint topAnchor = new AnchorPoint(1f);

    public abstract float alpha { get; set; }

    // The nearest rect above this one; a placeholder parent object gets a widget.
    public UIRect parent
    {
        get
        {
            Transform p = transform.parent;
            if (p == null) return null;
            UIRect r = p.GetComponent<UIRect>();
            if (r == null) r = p.GetComponent<UIWidget>();
            return r != null ? r : p.GetComponentInParent<UIRect>();
        }
    }

    public void SetAnchor(Transform t)
    {
        // Only sets the four targets; NGUI's SetAnchor(Transform) also resets and updates the
        // anchors.
        leftAnchor.target = rightAnchor.target = bottomAnchor.target = topAnchor.target = t;
    }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    [SerializeField] Color _color = Color.white;
    [SerializeField] Pivot _pivot = Pivot.Center;
    [SerializeField] int _width = 100;
    [SerializeField] int _height = 100;
    [SerializeField] int _depth;
    public bool autoResizeBoxCollider;

    public Color color { get { return _color; } set { _color = value; } }
    public override float alpha { get { return _color.a; } set { _color.a = value; } }
    public Pivot pivot { get { return _pivot; } set { _pivot = value; } }
    public int width { get { return _width; } set { _width = Mathf.Max(value, 2); } }
    public int height { get { return _height; } set { _height = Mathf.Max(value, 2); } }
    public int depth { get { return _depth; } set { _depth = value; } }
    public Vector2 localSize { get { return new Vector2(_width, _height); } }
    public bool hasBoxCollider { get { return GetComponents<BoxCollider>().Length > 0; } }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }

    [SerializeField] string _text = "";
    public int fontSize = 16;
    public Font trueTypeFont;
    public Effect effectStyle;
    public Color effectColor = Color.black;

    public string text { get { return _text; } set { _text = value ?? ""; } }
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;
    [SerializeField] float _fillAmount = 1f;

    public float fillAmount { get { return _fillAmount; } set { _fillAmount = Mathf.Clamp01(value); } }
}

public class UISpriteData
{
    public string name;
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
    [SerializeField] Material _material;

    // A blank atlas (missing art) gets a blank material on first use.
    public Material spriteMaterial
    {
        // NGUI's getter gives null when no material is set, where this one builds a blank one.
        get { return _material ?? (_material = new Material(Shader.Find("Unlit/Transparent Colored"))); }
        set { _material = value; }
    }

    public UISpriteData GetSprite(string name)
    {
        return spriteList.Find(s => s.name == name);
    }
}

public class UIPanel : UIRect
{
    [SerializeField] float _alpha = 1f;
    [SerializeField] Vector4 _clipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] bool _clipped;
    public Vector2 clipOffset;

    public override float alpha { get { return _alpha; } set { _alpha = Mathf.Clamp01(value); } }
    /// <summary>
    /// Setting the region also turns clipping on, so width and height then follow it; NGUI keeps
    /// clipping as its own setting, which this setter leaves as it was.
    /// </summary>
    public Vector4 baseClipRegion { get { return _clipRange; } set { _clipRange = value; _clipped = true; } }
    public float width { get { return ViewSize().x; } }
    public float height { get { return ViewSize().y; } }

    // Clipped: the clip region; else the screen in the root's virtual pixels.
    Vector2 ViewSize()
    {
        if (_clipped) return new Vector2(_clipRange.z, _clipRange.w);
        UIRoot root = GetComponentInParent<UIRoot>();
        float h = root != null ? root.activeHeight : Screen.height;
        return new Vector2(h * Screen.width / Screen.height, h);
    }
}

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 640;

    /// <summary>
    /// This is always the manual height; NGUI works it out from the scaling style, using the screen
    /// height or the manual, minimum and maximum heights.
    /// </summary>
    public int activeHeight { get { return manualHeight; } }
}
