// Stand-in for the Unity engine: colours, textures, materials, renderers, cameras and particles (values kept, nothing drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0); } }
        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color grey { get { return gray; } }
        public static bool operator ==(Color a, Color b) { return a.r == b.r && a.g == b.g && a.b == b.b && a.a == b.a; }
        public static bool operator !=(Color a, Color b) { return !(a == b); }
        public override bool Equals(object o) { return o is Color c && this == c; }
        public override int GetHashCode() { return r.GetHashCode() ^ g.GetHashCode() << 2 ^ b.GetHashCode() >> 2 ^ a.GetHashCode() >> 1; }
        public override string ToString() { return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
        public override string ToString() { return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a); }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Gives a new shader for any name, where Unity's Shader.Find returns null for a shader it
        /// cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> _props = new Dictionary<string, object>();
        Material() : this((Shader)null) { }
        public Material(Shader shader) { this.shader = shader; name = shader?.name ?? ""; }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            _props = new Dictionary<string, object>(source._props);
        }
        public Shader shader { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public void SetColor(string property, Color c) { _props[property] = c; }
        public Color GetColor(string property) { return _props.TryGetValue(property, out object v) ? (Color)v : Color.white; }
        public void SetTexture(string property, Texture t) { _props[property] = t; }
        public Texture GetTexture(string property) { return _props.TryGetValue(property, out object v) ? (Texture)v : null; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, PVRTC_RGB2 = 30, PVRTC_RGBA2, PVRTC_RGB4, PVRTC_RGBA4, ETC_RGB4 = 34 }

    // Keeps its pixels; Apply uploads nothing.
    public class Texture2D : Texture
    {
        Color[] _pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            this.height = height;
            this.format = format;
        }
        // Pixels are made when first used, as placeholders hold many blank textures.
        Color[] Pixels { get { return _pixels ?? (_pixels = new Color[width * height]); } }
        Texture2D() : this(2, 2) { }
        public TextureFormat format { get; private set; }
        public Color GetPixel(int x, int y) { return Pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)]; }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) Pixels[y * width + x] = c; }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) r[j * blockWidth + i] = GetPixel(x + i, y + j);
            return r;
        }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public void Apply() { }
    }

    public class Renderer : Component
    {
        Material[] _materials = new Material[0];
        public bool enabled { get; set; } = true;
        /// <summary>
        /// Hands back the stored material itself, whereas Unity's renderer.material first swaps the
        /// shared material for a copy owned by this renderer.
        /// </summary>
        public Material material
        {
            get { if (_materials.Length == 0) _materials = Blanks(); return _materials[0]; }
            set { if (_materials.Length == 0) _materials = new[] { value }; else _materials[0] = value; }
        }
        // Missing art: a placeholder's renderer draws with blank materials on blank textures, as
        // many as its art might have (the code reads up to six of one renderer).
        Material[] Blanks()
        {
            var list = new Material[gameObject != null && gameObject._placeholder ? 8 : 1];
            for (int i = 0; i < list.Length; i++) list[i] = Blank();
            return list;
        }
        Material Blank()
        {
            var m = new Material(new Shader());
            if (gameObject != null && gameObject._placeholder) m.mainTexture = new Texture2D(512, 512);
            return m;
        }
        public Material[] materials
        {
            get { if (_materials.Length == 0) _materials = Blanks(); return _materials; }
            set { _materials = value ?? new Material[0]; }
        }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer
    {
        public float lengthScale { get; set; } = 2f;
    }

    public class AnimationCurve
    {
        public AnimationCurve() { }
    }
    public class Gradient
    {
    }

    public class Camera : Behaviour
    {
        static readonly List<Camera> _cameras = new List<Camera>();
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public int cullingMask = -1;
        public Rect rect = new Rect(0, 0, 1, 1);

        internal override void OnAdded() { _cameras.Add(this); }

        // The enabled camera tagged MainCamera, else the first enabled camera.
        public static Camera main
        {
            get
            {
                _cameras.RemoveAll(c => c._destroyed);
                Camera first = null;
                foreach (Camera c in _cameras)
                {
                    if (!c._isOn) continue;
                    if (c.gameObject.tag == "MainCamera") return c;
                    if (first == null) first = c;
                }
                // Unity's Camera.main gives null when no enabled camera carries the MainCamera
                // tag, so this fallback to any enabled camera is the stub's own.
                return first;
            }
        }
        public static Camera[] allCameras { get { _cameras.RemoveAll(c => c._destroyed); return _cameras.FindAll(c => c._isOn).ToArray(); } }

        public float aspect { get { return pixelWidth / (float)pixelHeight; } }
        public int pixelWidth { get { return (int)(Screen.width * rect.width); } }
        public int pixelHeight { get { return (int)(Screen.height * rect.height); } }

        // Half sizes of the view at distance 1 (perspective) or absolute (orthographic).
        float HalfH(float z) { return orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 c = transform.InverseTransformDirection(p - transform.position);
            float h = HalfH(c.z), w = h * aspect;
            if (h == 0) return new Vector3(0.5f, 0.5f, c.z);
            return new Vector3(c.x / w * 0.5f + 0.5f, c.y / h * 0.5f + 0.5f, c.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float h = HalfH(v.z), w = h * aspect;
            return transform.position + transform.TransformDirection(new Vector3((v.x - 0.5f) * 2f * w, (v.y - 0.5f) * 2f * h, v.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = WorldToViewportPoint(p);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s) { return ViewportToWorldPoint(ScreenToViewportPoint(s)); }
        public Vector3 ScreenToViewportPoint(Vector3 s) { return new Vector3(s.x / pixelWidth, s.y / pixelHeight, s.z); }
        public Ray ScreenPointToRay(Vector3 s)
        {
            Vector3 v = ScreenToViewportPoint(s);
            Vector3 near = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane)), far = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane + 1f));
            return new Ray(near, far - near);
        }
    }

    public class ParticleSystem : Component
    {
        float _playedAt = -1f;
        public float startLifetime = 5f;
        public float startDelay;
        public float startSize = 1f;
        public float emissionRate = 10f;
        public bool loop = true;
        public float playbackSpeed = 1f;
        public ParticleSystemSimulationSpace simulationSpace;
        public int maxParticles = 1000;

        public bool isPaused { get; private set; }
        public void Play() { Play(true); }
        public void Play(bool withChildren)
        {
            _playedAt = Time.time;
            isPaused = false;
            if (withChildren) foreach (Transform t in transform) foreach (ParticleSystem p in t.gameObject.GetComponentsInChildren<ParticleSystem>(true)) p.Play(false);
        }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren)
        {
            _playedAt = -1f;
            if (withChildren) foreach (Transform t in transform) foreach (ParticleSystem p in t.gameObject.GetComponentsInChildren<ParticleSystem>(true)) p.Stop(false);
        }
        /// <summary>
        /// Does nothing, since this stub keeps no particles, while Unity's Clear removes the live
        /// particles.
        /// </summary>
        public void Clear(bool withChildren) { }
    }
    public enum ParticleSystemSimulationSpace { Local, World }

    public class ParticleEmitter : Component
    {
        public bool emit = true;
    }
}
