/*
 * Parses an XML string once and reads values by walking element names down from the root, one key
 * per level. An empty key array stays at the root. XmlResolver is null, so external references are
 * not resolved.
 */
using System.Xml;
using System.Collections.Generic;

public class XML
{
    private XmlDocument data;
    
    public XML(string txt)
    {
        data = new XmlDocument();
        data.XmlResolver = null;
        data.LoadXml(txt);
    }
    
    public string GetValue(string[] keys)
    {
        XmlElement element = data.DocumentElement;

        foreach (string key in keys)
        {
            // Each key is an XPath relative to the current element. A step that matches nothing
            // leaves null, and the next access throws NullReferenceException.
            element = element.SelectSingleNode(key) as XmlElement;
        }

        return element.InnerText;
    }

    public string GetAttribute(string[] keys, string key)
    {
        XmlElement element = data.DocumentElement;

        foreach (string k in keys)
        {
            element = element.SelectSingleNode(k) as XmlElement;
        }

        return element.GetAttribute(key);
    }
    
    public Dictionary<string, string> GetAllAttribute(string[] keys)
    {
        Dictionary<string, string> kv = new Dictionary<string, string>();
        
        XmlElement element = data.DocumentElement;

        foreach (string k in keys)
        {
            // Unlike the other lookups, this takes the first matching descendant at any depth, not
            // only a direct child.
            element = element.GetElementsByTagName(k)[0] as XmlElement;
        }
        
        int count = element.Attributes.Count;
        for (int i=0; i<count; ++i)
        {
            kv[element.Attributes[i].Name] = element.Attributes[i].Value;
        }
        
        return kv;
    }
}
