/*
 * A max-heap kept in one list, with the root at index 0 and the children of index i at 2i+1 and
 * 2i+2. Push sifts the new item up, and Pop moves the last item to the root and sifts it down. On
 * an empty queue, Top and Pop throw from the list indexer.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Binary heap whose Top is the greatest item by CompareTo. An item equal to the top stays below it.
/// </summary>
public class PriorityQueue<T> where T : IComparable
{
    private List<T> _items = new List<T>();

    public int Count
    {
        get { return _items.Count; }
    }

    public T Top()
    {
        return _items[0];
    }

    public void Push(T item)
    {
        _items.Add(item);
        int index = _items.Count - 1;
        while (index > 0)
        {
            // Integer division gives both children the same parent: indexes 3 and 4 both map to
            // (index-1)/2 = 1.
            int parent = (index - 1) / 2;
            if (_items[index].CompareTo(_items[parent]) <= 0)
            {
                break;
            }
            Swap(index, parent);
            index = parent;
        }
    }

    public T Pop()
    {
        T top = _items[0];
        int last = _items.Count - 1;
        _items[0] = _items[last];
        _items.RemoveAt(last);
        int index = 0;
        while (true)
        {
            int child = index * 2 + 1;
            // last already equals the new Count, so child >= last means no child is left. For a
            // one-item queue, last is 0 and the loop ends at once.
            if (child >= last)
            {
                break;
            }
            if (child + 1 < last && _items[child + 1].CompareTo(_items[child]) > 0)
            {
                child++;
            }
            if (_items[child].CompareTo(_items[index]) <= 0)
            {
                break;
            }
            Swap(index, child);
            index = child;
        }
        return top;
    }

    private void Swap(int a, int b)
    {
        T item = _items[a];
        _items[a] = _items[b];
        _items[b] = item;
    }
}
