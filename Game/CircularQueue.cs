/*
 * Items sit in _items from _head onward, wrapping past the end, with _count live slots. PushBack
 * writes at (_head + _count) modulo the length, and PopFront clears the front slot and advances
 * _head.
 */
using System;

/// <summary>
/// First-in first-out queue on a ring buffer. A full buffer doubles, so nothing pushed is lost.
/// </summary>
public class CircularQueue<T>
{
    private T[] _items;
    private int _head;
    private int _count;

    public CircularQueue(int capacity)
    {
        // At least one slot, so doubling always grows the buffer and the modulo never divides by
        // zero.
        _items = new T[Math.Max(capacity, 1)];
    }

    public int Count
    {
        get { return _count; }
    }

    public T Front
    {
        get
        {
            if (_count == 0)
            {
                throw new Exception(Texts.Core_CircularQueue2);
            }
            return _items[_head];
        }
    }

    /// <summary>
    /// index 0 is the front.
    /// </summary>
    public T At(int index)
    {
        if (index < 0 || index >= _count)
        {
            throw new Exception(Texts.Core_CircularQueue1);
        }
        return _items[(_head + index) % _items.Length];
    }

    public void PushBack(T item)
    {
        if (_count == _items.Length)
        {
            // Copying through At unwraps the ring so the front lands at index 0. For example, a
            // full ring of 4 with _head 3 copies slots 3, 0, 1, 2 into new slots 0 to 3 of an
            // array of 8.
            T[] items = new T[_items.Length * 2];
            for (int i = 0; i < _count; ++i)
            {
                items[i] = At(i);
            }
            _items = items;
            _head = 0;
        }
        _items[(_head + _count) % _items.Length] = item;
        ++_count;
    }

    public T PopFront()
    {
        // Front throws on an empty queue before any field changes.
        T item = Front;
        _items[_head] = default(T);
        _head = (_head + 1) % _items.Length;
        --_count;
        return item;
    }
}
