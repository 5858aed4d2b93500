using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Recycling list of DataCount entries in one row or column. Begin makes viewCount + 1 cells from
/// itemPrefab (fewer for a short list); each new cell gets a UIScrollIndex, then onAddChild is
/// raised with current.item set to it. As the parent panel scrolls, the cells move along and are
/// given the data indexes now in view.
/// </summary>
public class UIScroller : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public static UIScroller current;

    public Arrangement movement = Arrangement.Vertical;
    public float cellPadiding;
    public float cellWidth;
    public float cellHeight;
    public int viewCount;
    public GameObject itemPrefab;
    public List<EventDelegate> onAddChild = new List<EventDelegate>();

    /// <summary>
    /// The cell made last, for the onAddChild listeners.
    /// </summary>
    public GameObject item;

    private int _dataCount;
    private int _first;
    private Vector3 _origin;
    private List<UIScrollIndex> _cells = new List<UIScrollIndex>();

    public int DataCount
    {
        get { return _dataCount; }
        set { _dataCount = value; }
    }

    /// <summary>
    /// Starts over at the first entry; the old cells are expected to be gone already.
    /// </summary>
    public void Begin()
    {
        _cells.Clear();
        _first = 0;
        _origin = transform.parent.localPosition;
        while (_cells.Count < CellCount())
        {
            AddCell();
        }
        Refresh(0);
    }

    /// <summary>
    /// An entry was inserted at index; the entries from there on move one place.
    /// </summary>
    public void AddItem(int index)
    {
        _dataCount++;
        if (_cells.Count < CellCount())
        {
            AddCell();
        }
        Refresh(index);
    }

    /// <summary>
    /// The entry at index was removed.
    /// </summary>
    public void DelItem(int index)
    {
        _dataCount--;
        if (_cells.Count > CellCount())
        {
            UIScrollIndex last = _cells[_cells.Count - 1];
            _cells.RemoveAt(_cells.Count - 1);
            last.transform.parent = null;
            Destroy(last.gameObject);
        }
        int first = FirstInView();
        if (first != _first)
        {
            _first = first;
            index = 0;
        }
        Refresh(index);
    }

    /// <summary>
    /// The entries changed in place; every cell shows its entry again.
    /// </summary>
    public void UpdateItem()
    {
        Refresh(0);
    }

    void Update()
    {
        if (_cells.Count == 0)
        {
            return;
        }
        int first = FirstInView();
        if (first != _first)
        {
            _first = first;
            Refresh(0);
        }
    }

    private int CellCount()
    {
        return Mathf.Min(viewCount + 1, _dataCount);
    }

    private void AddCell()
    {
        item = NGUITools.AddChild(gameObject, itemPrefab);
        item.SetActive(true);
        UIScrollIndex cell = item.AddComponent<UIScrollIndex>();
        _cells.Add(cell);
        current = this;
        EventDelegate.Execute(onAddChild);
        current = null;
    }

    /// <summary>
    /// The first entry in view, from how far the parent panel has scrolled since Begin, kept so
    /// that the cells never run past the last entry.
    /// </summary>
    private int FirstInView()
    {
        Vector3 offset = transform.parent.localPosition - _origin;
        float pos = movement == Arrangement.Vertical ? offset.y / (cellHeight + cellPadiding) : -offset.x / (cellWidth + cellPadiding);
        return Mathf.Max(0, Mathf.Min(Mathf.FloorToInt(pos), _dataCount - _cells.Count));
    }

    /// <summary>
    /// Places each cell at its entry and raises the update of those at or after from.
    /// </summary>
    private void Refresh(int from)
    {
        for (int i = 0; i < _cells.Count; i++)
        {
            int index = _first + i;
            _cells[i].transform.localPosition = movement == Arrangement.Vertical
                ? new Vector3(0f, -index * (cellHeight + cellPadiding), 0f)
                : new Vector3(index * (cellWidth + cellPadiding), 0f, 0f);
            if (index >= from)
            {
                _cells[i].SetIndex(index);
            }
        }
    }
}
