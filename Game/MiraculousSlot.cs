/*
 * Shows one equipment slot, which is either filled with a MiraculousEquip or empty. Clicking a
 * filled slot opens MiraculousInfoWin and passes it the equipment and the slot index. Awake must
 * run before SetInfo, because SetInfo uses the sprites Awake looks up.
 */
using UnityEngine;

public class MiraculousSlot : MonoBehaviour 
{
    private UISprite _equipIcon;
    private UISprite _border;
    private GameObject _effect;
    private MiraculousEquip _equip;
    private UISprite _star;
    private int _index;
    private UISprite _typeBorder;

	void Awake () 
    {
        _equipIcon = transform.Find("Icon").GetComponent<UISprite>();
        _border = transform.Find("Border").GetComponent<UISprite>();
        _effect = transform.Find("Effect").gameObject;
        _star = transform.Find("Star").GetComponent<UISprite>();
        UIEventListener.Get(gameObject).onClick = OnSlotClick;
        _typeBorder = transform.Find("TypeBorder").GetComponent<UISprite>();
	}

    /// <summary>
    /// 外部调用进行赋值
    /// </summary>
    public void SetInfo(int index, MiraculousEquip equip)
    {
        _equip = equip;
        _index = index;
        if (equip != null)
        {
            _effect.SetActive(equip.Star > 3);
            SetGameObjectEnabled(true);
            IconUtils.SetIcon(_equipIcon, equip.Icon);
            _border.color = ColorUtils.GetItemColor(equip.Id);
            _star.gameObject.SetActive(equip.Strengthen > 0);
            _star.spriteName = "Star" + equip.Strengthen;
            _typeBorder.spriteName = "MiraculousBorder" + equip.Star;
        }
        else
        {
            _effect.SetActive(false);
            _star.gameObject.SetActive(false);
            SetGameObjectEnabled(false);
        }
    }

    private void SetGameObjectEnabled(bool value)
    {
        _equipIcon.gameObject.SetActive(value);
        _border.gameObject.SetActive(value);
        _typeBorder.gameObject.SetActive(value);
    }

    /// <summary>
    /// 已获得的神装点击
    /// </summary>
    void OnSlotClick(GameObject go)
    {
        // Empty slots ignore clicks, so the info window is only opened with non-null equipment.
        if (_equip == null)
            return;

        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
        WindowManager.GetInstance().OpenWindow("MiraculousInfoWin", new object[] { _equip, _index });
    }
}
