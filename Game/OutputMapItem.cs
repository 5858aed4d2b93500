/*
 * Renders one map entry with a name and icon, and forwards clicks to a supplied callback. The
 * stage overload labels the entry by its class range and shows either an attempts counter or a
 * locked notice. The plain overload only sets the name and icon and always enables clicks.
 * TextType and TextTimes are optional children, kept null when absent.
 */
using UnityEngine;

public class OutputMapItem : MonoBehaviour {

    private UILabel _textName;
    private UILabel _textType;
    private UILabel _textTimes;
    private UISprite _mapIcon;
    private OnMapItem _callBack;

    void Awake() {
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _mapIcon = transform.Find("MapIcon/Icon").GetComponent<UISprite>();

        Transform _textTypeObj = transform.Find("TextType");
        if (_textTypeObj != null) {
            _textType = _textTypeObj.GetComponent<UILabel>();
        }

        Transform _textTimesObj = transform.Find("TextTimes");
        if (_textTimesObj != null) {
            _textTimes = _textTimesObj.GetComponent<UILabel>();
        }
    }

    public void SetInfo(_unit_of_base_tuitu info, OnMapItem callBack) {

        _callBack = callBack;

        if (_textType != null) {
            _textType.gameObject.SetActive(true);
            // Classes 1–99, 100–199 and 200–299 each map to one label. Any other class leaves the
            // label text unchanged.
            if (info.cls >= 1 && info.cls < 100) {
                _textType.text = "普通副本";
            } else if (info.cls >= 100 && info.cls < 200) {
                _textType.text = "精英副本";
            } else if (info.cls >= 200 && info.cls < 300) {
                _textType.text = "噩梦副本";
            }
        }

        // A result of 0 from CanEnterBattle counts as enterable. Only then is the click handler
        // attached.
        if (GameData.BATTLE_DATA.CanEnterBattle(info.id) == 0) {

            UIEventListener.Get(gameObject).onClick = OnMapClick;

            // Attempts are shown only for classes 100–299. For example, 2 uses against a "times"
            // requirement of 5 read as 2/5.
            if (info.cls >= 100 && info.cls < 300 && _textTimes != null) {
                int _nowTimes = GameData.BATTLE_DATA.GetBattleTimesById(info.id);
                int _maxTimes = info.requires["times"];
                _textTimes.text = string.Format("[560200]（[-][bbff02]{0}[-][560200]/{1}）[-]", _nowTimes, _maxTimes);

                _textTimes.gameObject.SetActive(true);
            }
        } else {
            if (_textTimes != null) {
                _textTimes.text = "[560200]（未开啟）[-]";
                _textTimes.gameObject.SetActive(true);
            }
        }

        _textName.text = info.name;
        IconUtils.SetIcon(_mapIcon, GameConfig.monsters[info.boss_id].icon);
    }

    public void SetInfo(string icon, string name, OnMapItem callBack) {
        _callBack = callBack;

        _textName.text = name;
        IconUtils.SetIcon(_mapIcon, icon);

        UIEventListener.Get(gameObject).onClick = OnMapClick;
    }

    void OnMapClick(GameObject go) {

        if (_callBack != null) {
            _callBack(gameObject);
        }
    }

}
