/*
 * One entry in a notice menu. SetInfo stores the entry's data, shows the tag icon only for type 1
 * and displays the menu text. A click sends the index, title and content to the given callback.
 */
using UnityEngine;

public class NoticeMenuItem : MonoBehaviour {
    GameObject _tagIcon;
    UILabel _textTitle;

    int _index;
    int _type;
    string _menu;
    string _title;
    string _content;

	UpdateNoticeWin.UpdateNoticeContent _callBack;

    void Awake() {
        _tagIcon = transform.Find("TagIcon").gameObject;
        _textTitle = transform.Find("TextTitle").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = OnItemClick;
        // Lets dragging the entry scroll the UIScrollView on its grandparent.
        gameObject.AddComponent<UIDragScrollView>().scrollView = transform.parent.parent.GetComponent<UIScrollView>();
    }
    public void SetInfo(int index, int type, string menu, string title, string content, UpdateNoticeWin.UpdateNoticeContent callBack)
	{
        _index = index;
        _type = type;
        _menu = menu;
        _title = title;
        _content = content;
        _callBack = callBack;

        _tagIcon.SetActive(type == 1);
        _textTitle.text = menu;
    }
	private void OnItemClick(GameObject button) {
        // With no callback set, clicks are ignored.
        if (_callBack != null) {
			_callBack(_index,_title,_content);
        }
    }
}
