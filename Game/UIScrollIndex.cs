using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Put by UIScroller on each cell it makes. When the cell is given a data index, onUpdate is
/// raised with current set to this cell, so the item can show that entry.
/// </summary>
public class UIScrollIndex : MonoBehaviour
{
    public static UIScrollIndex current;

    public List<EventDelegate> onUpdate = new List<EventDelegate>();

    private int _index;

    public int Index
    {
        get { return _index; }
    }

    public void SetIndex(int index)
    {
        _index = index;
        current = this;
        EventDelegate.Execute(onUpdate);
        current = null;
    }
}
