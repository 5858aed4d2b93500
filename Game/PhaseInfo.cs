/*
 * Shows a hero's current and next equipment phase, each as six item icons. It lets the player open
 * an item, or return through a callback. Phase data is keyed as hero id × 1000 + phase, so hero 12
 * at phase 3 reads key 12003 and checks 12004 for the next phase. When no next entry exists, the
 * next section is hidden and the return button moves up. An icon click recovers its slot from the
 * parent object's name.
 */
using UnityEngine;

public class PhaseInfo : MonoBehaviour {

    private UIEventListener.VoidDelegate _callback;

    private GameObject _nextPhase;
    private GameObject _noMorePhase;

    private UILabel _nowText;
    private UILabel _nextText;

    private Transform _btnReturn;

    private UISprite[] _nowEquips;
    private UISprite[] _nextEquips;

    private int[] _nowItemIds;
    private int[] _nextItemIds;

    void Awake() {
        Transform _subPanel = transform.Find("SubPanel");
        _nextPhase = _subPanel.Find("PhaseNext").gameObject;
        _noMorePhase = _subPanel.Find("NoMorePhase").gameObject;

        _nowText = _subPanel.Find("PhaseNow/Text").GetComponent<UILabel>();
        _nextText = _subPanel.Find("PhaseNext/Text").GetComponent<UILabel>();

        _btnReturn = _subPanel.Find("ButtonReturn");

        // Slots are named Equip1 to Equip6, and the click handlers depend on this naming.
        _nowEquips = new UISprite[6];
        for (int i = 0; i < 6; i++) {
            GameObject _equipObj = _subPanel.Find("PhaseNow/Equips/Equip" + (i + 1) + "/Icon").gameObject;
            _nowEquips[i] = _equipObj.GetComponent<UISprite>();
            UIEventListener.Get(_equipObj).onClick = OnNowEquip;
        }
        _nextEquips = new UISprite[6];
        for (int i = 0; i < 6; i++) {
            GameObject _equipObj = _subPanel.Find("PhaseNext/Equips/Equip" + (i + 1) + "/Icon").gameObject;
            _nextEquips[i] = _equipObj.GetComponent<UISprite>();
            UIEventListener.Get(_equipObj).onClick = OnNextEquip;
        }

        EventDelegate.Add(_btnReturn.GetComponent<UIButton>().onClick, OnReturn);

    }
    
    public void SetInfo(DataRole role, UIEventListener.VoidDelegate callback) {
        _callback = callback;
        
        int i;
        // Each phase entry must hold at least six item ids in pos. The frame behind each icon is
        // tinted by item color.
        _nowItemIds = GameConfig.heroes_equipments[role.Id * 1000 + role.Phase].pos;
        for (i = 0; i < 6; i++) {
            IconUtils.SetIcon(_nowEquips[i], GameConfig.items[_nowItemIds[i]].icon);
            _nowEquips[i].parent.GetComponent<UISprite>().color = ColorUtils.GetItemColor(_nowItemIds[i]);
        }
        _nowText.text = string.Format("当前阶段：{0}", GetText(role.Phase));

        if (GameConfig.heroes_equipments.ContainsKey(role.Id * 1000 + role.Phase + 1)) {
            _nextItemIds = GameConfig.heroes_equipments[role.Id * 1000 + role.Phase + 1].pos;
            for (i = 0; i < 6; i++) {
                IconUtils.SetIcon(_nextEquips[i], GameConfig.items[_nextItemIds[i]].icon);
                _nextEquips[i].parent.GetComponent<UISprite>().color = ColorUtils.GetItemColor(_nextItemIds[i]);
            }
            _nextText.text = string.Format("下一阶段：{0}", GetText(role.Phase + 1));
            _nextPhase.SetActive(true);
            _noMorePhase.SetActive(false);
            // The return button sits lower when the next-phase section is shown and higher when it
            // is hidden.
            _btnReturn.localPosition = new Vector3(92, -312);
        } else {
            _nextPhase.SetActive(false);
            _noMorePhase.SetActive(true);
            _btnReturn.localPosition = new Vector3(92, -192);
        }
    }

    void OnNowEquip(GameObject equip) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // Takes the single character after "Equip" in the parent's name, so Equip4 gives index 3.
        // This works only for one-digit slot numbers.
        int index = int.Parse(equip.transform.parent.name.Substring("Equip".Length, 1)) - 1;

        // Before the first SetInfo, both id arrays are null and clicks do nothing.
        if (_nowItemIds != null) {
            WindowManager.GetInstance().OpenWindow("AllStarEquip", new DataItem(_nowItemIds[index]));
        }
    }
    void OnNextEquip(GameObject equip) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        int index = int.Parse(equip.transform.parent.name.Substring("Equip".Length, 1)) - 1;

        if (_nextItemIds != null) {
            WindowManager.GetInstance().OpenWindow("AllStarEquip", new DataItem(_nextItemIds[index]));
        }
    }

    
    void OnReturn() {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        if (_callback != null) {
            // The callback receives this panel's GameObject.
            _callback(gameObject);
        }
    }

    /// <summary>
    /// Maps phase 0 to an empty string and phases 1–11 to color-tier names with +1 and +2 steps.
    /// Any other phase also yields an empty string.
    /// </summary>
    string GetText(int index) {
        string str = string.Empty;
        switch (index) {
            case 0:
                str = "";
                break;
            case 1:
                str = "绿色";
                break;
            case 2:
                str = "绿色+1";
                break;
            case 3:
                str = "蓝色";
                break;
            case 4:
                str = "蓝色+1";
                break;
            case 5:
                str = "蓝色+2";
                break;
            case 6:
                str = "紫色";
                break;
            case 7:
                str = "紫色+1";
                break;
            case 8:
                str = "紫色+2";
                break;
            case 9:
                str = "金色";
                break;
            case 10:
                str = "金色+1";
                break;
            case 11:
                str = "金色+2";
                break;
        }
        return str;
    }
}
