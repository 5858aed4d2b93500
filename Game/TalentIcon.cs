/*
 * One talent-item cell: it shows the item's icon and count and passes clicks with the item to an
 * optional callback. Awake expects the scroll view two levels up the hierarchy.
 */
using UnityEngine;

//－天赋武将
public class TalentIcon : MonoBehaviour
{
    private UILabel _textCount;
    private UISprite _icon;

	private DataItem _item; 				//＜道具数据
	protected GameEvent.ItemIconCallBack _callBack;

    void Awake()
    {
        _textCount = transform.Find("Count").GetComponent<UILabel>();
        _icon = transform.Find("Icon").GetComponent<UISprite>();

        UIEventListener.Get(gameObject).onClick = OnIconClick;
        gameObject.AddComponent<UIDragScrollView>().scrollView = transform.parent.parent.GetComponent<UIScrollView>();
    }

	//--设置头像信息
	public void SetInfo(DataItem item, GameEvent.ItemIconCallBack callBack = null)
	{
		_item = item;
		_callBack = callBack;

        // Counts 0 and 1 show no label and 3 shows "×3". SetIcon's third argument is true when the
        // count is below 1.
        _textCount.text = item.Count < 2 ? string.Empty : string.Format("×{0}", item.Count);
        IconUtils.SetIcon(_icon, item.Icon, item.Count < 1);
	}

    private void OnIconClick(GameObject button)
    {
        if (_callBack != null)
        {
            _callBack(button, _item);
        }
    }
}
