// Stand-in for the Unity engine: WWW (file and http reads in the background), AssetBundle, Resources, Caching.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        readonly bool _bundle;
        volatile bool _done;
        byte[] _bytes;
        string _error;
        AssetBundle _assetBundle;

        public WWW(string url) : this(url, null, false) { }
        public WWW(string url, byte[] postData) : this(url, postData, false) { }
        WWW(string url, byte[] postData, bool bundle)
        {
            this.url = url;
            _bundle = bundle;
            Task.Run(() => Fetch(postData));
        }

        // An asset bundle: the art is missing, so whatever the read gives, the bundle is a placeholder.
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url, null, true); }

        async Task Fetch(byte[] postData)
        {
            try
            {
                if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    HttpResponseMessage r = postData == null ? await _http.GetAsync(url)
                        : await _http.PostAsync(url, new ByteArrayContent(postData) { Headers = { { "Content-Type", "application/x-www-form-urlencoded" } } });
                    _bytes = await r.Content.ReadAsByteArrayAsync();
                    if (!r.IsSuccessStatusCode) _error = (int)r.StatusCode + " " + r.ReasonPhrase;
                }
                else
                {
                    string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
                    if (path.Length > 2 && path[0] == '/' && path[2] == ':') path = path.Substring(1);
                    int q = path.IndexOf('?');
                    _bytes = File.ReadAllBytes(Uri.UnescapeDataString(q < 0 ? path : path.Substring(0, q)));
                }
            }
            catch (Exception e) { _error = (e.InnerException ?? e).Message; }
            if (_bundle && _error != null)
            {
                Debug.LogWarning("WWW: " + url + ": " + _error + " (placeholder bundle)");
                _error = null;
            }
            _done = true;
        }

        public string url { get; private set; }
        public bool isDone { get { return _done; } }
        /// <summary>
        /// Progress jumps from 0 straight to 1 when the read ends in this stub, unlike Unity, which
        /// reports the fraction downloaded so far.
        /// </summary>
        public float progress { get { return _done ? 1f : 0f; } }
        public string error { get { return _done ? _error : null; } }
        public byte[] bytes { get { return _done && _bytes != null ? _bytes : new byte[0]; } }
        public string text
        {
            get
            {
                if (!_done || _bytes == null) return "";
                string s = Encoding.UTF8.GetString(_bytes);
                return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
        }
        public AssetBundle assetBundle
        {
            get
            {
                if (!_done || _error != null) return null;
                if (_assetBundle == null) _assetBundle = new AssetBundle(Resources.LastSegment(url));
                return _assetBundle;
            }
        }
        /// <summary>
        /// Disposing does nothing here and the background read goes on, unlike Unity, where Dispose
        /// aborts a running download.
        /// </summary>
        public void Dispose() { }
    }

    public class AssetBundle : Object
    {
        Object _mainAsset;
        readonly List<Object> _loaded = new List<Object>();

        internal AssetBundle(string name) { this.name = name; }

        public Object mainAsset { get { return _mainAsset ?? (_mainAsset = Keep(GameObject.Placeholder(name))); } }
        Object Keep(Object o) { _loaded.Add(o); return o; }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in _loaded) Host.DestroyNow(o);
            _loaded.Clear();
            _mainAsset = null;
        }
    }

    // Art is missing: every path gives a blank placeholder asset named after its last segment.
    public static class Resources
    {
        static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        /// <summary>
        /// A path with no asset still gives a placeholder here, where Unity's Resources.Load gives
        /// null.
        /// </summary>
        public static Object Load(string path, Type type)
        {
            if (type == typeof(Object)) type = KindOf(path);
            string key = type.FullName + ":" + path;
            if (!_loaded.TryGetValue(key, out Object o) || o == null) _loaded[key] = o = Blank(LastSegment(path), type);
            return o;
        }
        /// <summary>
        /// Nothing is unloaded in this stub and the dictionary of placeholders keeps every entry,
        /// unlike Unity, which frees assets no longer referenced.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        internal static Object Blank(string name, Type type)
        {
            if (type == typeof(GameObject) || type == typeof(Object)) return GameObject.Placeholder(name);
            if (typeof(Component).IsAssignableFrom(type)) return GameObject.Placeholder(name).GetComponent(type);
            var o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }
        // What the untyped Load finds at a path: the project's sounds, fonts and materials lie in
        // their own folders; everything else is a prefab.
        static Type KindOf(string path)
        {
            if (path.Contains("Sound/")) return typeof(AudioClip);
            if (path.Contains("/Fonts/")) return typeof(Font);
            if (path.Contains("/mat/")) return typeof(Material);
            return typeof(GameObject);
        }
        internal static string LastSegment(string path)
        {
            int q = path.IndexOf('?');
            if (q >= 0) path = path.Substring(0, q);
            string s = path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            int dot = s.IndexOf('.');
            return dot > 0 ? s.Substring(0, dot) : s;
        }
    }

    public static class Caching
    {
        public static bool enabled { get { return true; } set { } }
        public static bool ready { get { return true; } }
    }
}
