/*
 * Shows one sign-in reward cell. It shows a reward icon through RewardIcon, a VIP tag when a VIP
 * level is given, and a background and mask chosen by a state code. It also links itself to the
 * scroll view two levels up so dragging the cell scrolls the list.
 */
using UnityEngine;

public class SignIcon : MonoBehaviour
{
    GameObject _item;

    GameObject _tag;

    GameObject _signed;

    UISprite _bg;

    Transform _myTransform;

    void Awake()
    {
        _myTransform = transform;
        _item = _myTransform.Find("ItemIcon").gameObject;

        // AddComponent runs RewardIcon's Awake at once, so ItemIcon needs RewardIcon's Icon and
        // TypeBorder children. Pressing the cell then shows the same tooltip as pressing the icon.
        UIEventListener.Get(gameObject).onPress += _item.AddComponent<RewardIcon>().OnButtonTips;

        _tag = _myTransform.Find("DoubleTag").gameObject;
        _signed = _myTransform.Find("Mask").gameObject;

        _bg = GetComponent<UISprite>();
    }

    void Start()
    {
        UIDragScrollView uiDragScrollView = GetComponent<UIDragScrollView>();
        if (uiDragScrollView != null)
        {
            // The scroll view is expected on this object's grandparent.
            uiDragScrollView.scrollView = _myTransform.parent.parent.GetComponent<UIScrollView>();
        }
    }

    public void SetInfo(RewardItem reward, int state, int vipLevel)
    {
        // A level of 0 hides the tag, and any other level shows it with that level in the text.
        if(vipLevel != 0)
        {
            _tag.SetActive(true);
            (_tag.transform.Find("Text").GetComponent<UILabel>()).text = string.Format("V{0}双倍", vipLevel);
        }
        else
        {
            _tag.SetActive(false);
        }
        SetState(state);
        _item.GetComponent<RewardIcon>().SetInfo(reward);
    }

    public void SetState(int state)
    {
        // State 0 shows the mask over Panel1, state 2 shows Panel2 without the mask, and 1 or any
        // other value shows Panel1 without the mask.
        switch (state)
        {
            case 0:
                _signed.SetActive(true);
                _bg.spriteName = "Panel1";
                break;
            case 1:
                _signed.SetActive(false);
                _bg.spriteName = "Panel1";
                break;
            case 2:
                _signed.SetActive(false);
                _bg.spriteName = "Panel2";
                break;
            default:
                _signed.SetActive(false);
                _bg.spriteName = "Panel1";
                break;
        }
    }
}
