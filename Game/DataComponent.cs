/*
 * Builds a tree of values. Each node holds one object value and child nodes keyed by arbitrary
 * objects, and Traverse walks the tree depth-first.
 */
using ProtoBuf;
using network;
using UnityEngine;
using System.Collections.Generic;
using static DataEvent;

public class DataComponent
{

    private object _value;

	private Dictionary<object, DataComponent> _components;
	public DataComponent(object value = null)
    {
        _value = value;
        _components = new Dictionary<object, DataComponent>();
    }


    /// <summary>
    /// A key that is already present makes Dictionary.Add throw, so each key can hold only one
    /// child.
    /// </summary>
    public void Add(object key, object value = null)
    {
        _components.Add(key, new DataComponent(value));
    }

    public void Remove(object key)
    {
        _components.Remove(key);
    }

    /// <summary>
    /// An absent key throws KeyNotFoundException.
    /// </summary>
    public DataComponent Get(object key)
    {
        return _components[key];
    }

    public object Value
    {
        get
        {
            return _value;
        }
        set
        {
            _value = value;
        }
    }

    /// <summary>
    /// The base version only recurses into every child, so any real work happens in overrides. The
    /// visiting order follows the dictionary's key order.
    /// </summary>
    public virtual void Traverse()
    {
        foreach (object key in _components.Keys)
        {
            _components[key].Traverse();
        }
    }

}
