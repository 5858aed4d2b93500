using System.Collections.Generic;
using System.Xml;

/// <summary>
/// The resource dependency table from Dependencies.xml: each &lt;Asset path="A" dependencies="B,C"/&gt;
/// says that B and C must be loaded before A.
/// </summary>
public class DependenciesData
{
    private static DependenciesData _instance;

    private Dictionary<string, string[]> _dependencies = new Dictionary<string, string[]>();
    private bool _init;

    public static DependenciesData GetInstance()
    {
        if (_instance == null)
        {
            _instance = new DependenciesData();
        }
        return _instance;
    }

    public bool IsInit()
    {
        return _init;
    }

    public void Init(string text)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(text);
        foreach (XmlElement asset in doc.DocumentElement.GetElementsByTagName("Asset"))
        {
            _dependencies[asset.GetAttribute("path")] = asset.GetAttribute("dependencies").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        }
        _init = true;
    }

    /// <summary>
    /// Every path that path needs, directly or through others, each listed after its own
    /// dependencies; null when it needs none.
    /// </summary>
    public string[] GetFullDependencies(string path)
    {
        List<string> list = new List<string>();
        AddDependencies(path, list);
        return list.Count > 0 ? list.ToArray() : null;
    }

    /// <summary>
    /// The paths with all that they need, dependencies first, each path once.
    /// </summary>
    public string[] CalculateRealityPaths(string[] paths)
    {
        List<string> list = new List<string>();
        foreach (string path in paths)
        {
            AddDependencies(path, list);
            if (!list.Contains(path))
            {
                list.Add(path);
            }
        }
        return list.ToArray();
    }

    private void AddDependencies(string path, List<string> list)
    {
        string[] dependencies;
        if (!_dependencies.TryGetValue(path, out dependencies))
        {
            return;
        }
        foreach (string dependency in dependencies)
        {
            if (!list.Contains(dependency))
            {
                AddDependencies(dependency, list);
                list.Add(dependency);
            }
        }
    }
}
