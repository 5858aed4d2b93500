/*
 * Shows the power and attribute text of three heroes taken from server hero messages. SetHeroInfos
 * wraps each message in a DataRole, binds the three icons and selects the first. Clicking an icon
 * moves the "SelectEffect" highlight and refreshes the two labels.
 */
using network;
using System.Collections.Generic;
using UnityEngine;

public class HeroAttributeShowWin : MonoBehaviour
{
    private UILabel _textPower;
    private UILabel _textAttribute;
    private List<HeroIcon> _heroIcons = new List<HeroIcon>();
    private List<DataRole> _dataRoles;
    private GameObject _currentHeroItem;
    
    // Use this for initialization
    void Awake()
    {
        _textPower = transform.Find("Background/Content/SubPanel/Panel/Power/TextPower").GetComponent<UILabel>();
        _textAttribute = transform.Find("Background/Content/SubPanel/Panel/TextAttribute").GetComponent<UILabel>();
        // Binds HeroIcon1 to HeroIcon3 in that order, so list index 0 is icon 1.
        for (int i = 1; i < 4; ++i)
        {
            HeroIcon heroIcon = transform.Find("Background/SelectBar/HeroIcon" + i).gameObject.AddComponent<HeroIcon>();
            _heroIcons.Add(heroIcon);
        }
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    public void SetHeroInfos(List<hero> heros)
    {
        _dataRoles = new List<DataRole>();
        foreach (hero h in heros)
        {
            DataRole dr = new DataRole((int)h.id);
            dr.Msg = h;
            _dataRoles.Add(dr);
        }
        // Loops over the three icons, so heros needs at least three entries; any after the third
        // are ignored.
        for (int i = 0; i < _heroIcons.Count; ++i)
        {
            _heroIcons[i].SetInfo(_dataRoles[i], OnClickHeroIcon);
        }
        OnClickHeroIcon(_heroIcons[0].gameObject, _dataRoles[0]);
    }

    private void OnClickHeroIcon(GameObject item, DataRole role)
    {
        // Null before the first selection, so there is no old highlight to turn off.
        if (_currentHeroItem != null)
            _currentHeroItem.transform.Find("SelectEffect").gameObject.SetActive(false);
        _currentHeroItem = item;
        _currentHeroItem.transform.Find("SelectEffect").gameObject.SetActive(true);
        _textPower.text = role.Power.ToString();
        _textAttribute.text = role.ToAttributeText();
    }

    // 关闭按钮事件
    private void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("HeroAttributeShowWin");
    }
}
