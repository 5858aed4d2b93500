/*
 * Quantity picker: holding the add or cut button starts a repeating timer that moves the count by
 * one per tick, between 1 and the max. Every change runs the onUpdate delegates and refreshes the
 * label. SetInfo sets the upper bound, and the optional max button jumps straight to it.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Scripts/TehCount/CountBar")]
public class CountBar : MonoBehaviour
{

    /// <summary>
    /// Holds the bar whose count is changing, but only while its onUpdate delegates run, so those
    /// handlers can read it; it is null at all other times.
    /// </summary>
    public static CountBar current;
    public List<EventDelegate> onUpdate = new List<EventDelegate>();
    private UILabel _textCount;
    public int _nowCount = 1;
    public int _maxCount;

    private PeriodicTimer _timer;
    private bool _addPress = false;
    private bool _cutPress = false;

    private bool _showMax = false;

    void Awake()
    {

        _textCount = transform.Find("TextCount").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("ButtonAdd").gameObject).onPress = OnAddPress;
        UIEventListener.Get(transform.Find("ButtonCut").gameObject).onPress = OnCutPress;
        Transform tMax = transform.Find("ButtonMax");
        if (tMax != null)
        {
            UIEventListener.Get(tMax.gameObject).onClick = OnMaxClick;
        }
    }

    void Start()
    {
        SetCount();
    }

    public void SetInfo(int max, bool showMaxCount = true)
    {
        _maxCount = max;
        if (_nowCount > _maxCount)
        {
            _nowCount = _maxCount;
        }
        SetCount();
        _showMax = showMaxCount;
    }

    void OnAddPress(GameObject button, bool isPress)
    {
        _addPress = isPress;
        SetTimer(isPress);
    }

    void OnCutPress(GameObject button, bool isPress)
    {
        _cutPress = isPress;
        SetTimer(isPress);
    }

    /// <summary>
    /// At most one timer exists while either button is held. Releasing a button removes it through
    /// TimerManager and clears the field, so the next press creates a fresh one.
    /// </summary>
    void SetTimer(bool isPress)
    {
        if (isPress && _timer == null)
        {
            _timer = new PeriodicTimer(0, OnTimer, 0.15f);
        }
        if (!isPress && _timer != null)
        {
            TimerManager.GetInstance().RemoveTimer(_timer);
            _timer = null;
        }
    }

    void OnMaxClick(GameObject button)
    {
        _nowCount = _maxCount;
        SetCount();
    }

    /// <summary>
    /// With max 5 and count 5, holding add changes nothing, while holding cut steps down and stops
    /// at 1, never 0.
    /// </summary>
    void OnTimer()
    {
        if (_addPress && _nowCount < _maxCount)
        {
            _nowCount += 1;
            SetCount();
        }

        if (_cutPress && _nowCount > 1)
        {
            _nowCount -= 1;
            SetCount();
        }
    }

    void SetCount()
    {
        current = this;
        EventDelegate.Execute(onUpdate);
        current = null;

        if (_showMax)
        {
            _textCount.text = _nowCount + "[ffa200]/" + _maxCount + "[-]";
        }
        else
        {
            _textCount.text = _nowCount.ToString();
        }
    }

}
