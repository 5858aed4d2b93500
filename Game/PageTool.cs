/*
 * Pager with previous and next buttons and a "current/max" label. SetInfo stores the page count
 * and callback, then shows the page. Each click moves the page by one, refreshes the controls and
 * reports the new page to the callback, so SetInfo must run before any click.
 */
using UnityEngine;

public class PageTool : MonoBehaviour
{
    UILabel _textPage = null;
    GameObject _buttonPrev = null;
    GameObject _buttonNext = null;

    public delegate void UpdatePage(uint page);
    UpdatePage _updatePage = null;

    uint _currentPage = 0;
    uint _maxPage = 0;

    void Awake()
    {
        _textPage = transform.Find("TextPage").GetComponent<UILabel>();
        _buttonPrev = transform.Find("ButtonPrev").gameObject;
        _buttonNext = transform.Find("ButtonNext").gameObject;
        UIEventListener.Get(_buttonPrev).onClick = OnButtonClick;
        UIEventListener.Get(_buttonNext).onClick = OnButtonClick;
    }

    public void SetInfo(uint nowPage, uint maxPage, UpdatePage updatePage)
    {
        _updatePage = updatePage;
        _maxPage = maxPage;
        SetCurrentPage(nowPage);
    }

    public void SetCurrentPage(uint nowPage)
    {
        _currentPage = nowPage;
        // Previous is hidden on page 1 and next on the last page, and the label is hidden when
        // there is only one page. With max 3 at page 3, previous shows, next hides and the label
        // reads "3/3".
        _buttonPrev.SetActive(_currentPage > 1);
        _buttonNext.SetActive(_currentPage < _maxPage);
        _textPage.gameObject.SetActive(_maxPage > 1);
        _textPage.text = _currentPage + "/" + _maxPage;
    }

    void OnButtonClick(GameObject button)
    {
        switch (button.name)
        {
            case "ButtonPrev":
                // Because hidden buttons take no clicks, stepping stays within 1 to max.
                --_currentPage;
                break;
            case "ButtonNext":
                ++_currentPage;
                break;
        }
        SetCurrentPage(_currentPage);

        _updatePage(_currentPage);
    }
}
