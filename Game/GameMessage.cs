using System.Text;
using System.Xml;

/// <summary>
/// The player's settings: the attributes of the root element of GameConfig.xml. Save writes them
/// back to the file given at construction. A missing attribute reads as an empty string.
/// </summary>
public class GameMessage
{
    private string _path;
    private XmlDocument _doc;
    private bool _hasInitialize;

    public GameMessage(string path)
    {
        _path = path;
        _doc = new XmlDocument();
        _doc.AppendChild(_doc.CreateElement("GameConfig"));
    }

    public bool HasInitialize
    {
        get { return _hasInitialize; }
    }

    public void ReadXMLConfig(string text)
    {
        _doc.LoadXml(text);
        _hasInitialize = true;
    }

    public string GetAttribute(string name)
    {
        return _doc.DocumentElement.GetAttribute(name);
    }

    public void SetAttribute(string name, string value)
    {
        _doc.DocumentElement.SetAttribute(name, value);
    }

    /// <summary>
    /// Written without a byte-order mark, so the next ReadXMLConfig of the file's text parses.
    /// </summary>
    public void Save()
    {
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Encoding = new UTF8Encoding(false);
        settings.Indent = true;
        using (XmlWriter writer = XmlWriter.Create(_path, settings))
        {
            _doc.Save(writer);
        }
    }
}
