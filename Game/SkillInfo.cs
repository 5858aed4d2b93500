/*
 * Shows the player's skill points, a role's four skills and a countdown to the next point. Update
 * runs each frame. It hides the countdown when no regen time is set or points are full, and
 * otherwise formats the remaining seconds. _lastRestTime doubles as a flag, where -1 means the
 * countdown is hidden. SetInfo ignores roles of Type 4 and defers the refresh until Start has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillInfo : MonoBehaviour {

    private UILabel _textPoint;
    private UILabel _textTime;

    private List<SkillItem> _skillList;

    private DataRole _role;

    private bool _isStart = false;

    private GameObject _buttonAdd;

    private bool _zeroSkillPoint;
    private long _lastRestTime;

    void Awake() {

        Transform _subPanel = transform.Find("SubPanel");
        _textPoint = _subPanel.Find("TextPoint").GetComponent<UILabel>();
        _textTime = _subPanel.Find("TextTime").GetComponent<UILabel>();

        _buttonAdd = _subPanel.Find("ButtonAdd").gameObject;
        UIEventListener.Get(_buttonAdd).onClick = OnButtonAddClick;

        _skillList = new List<SkillItem>();
        for (int i = 1; i <= 4; i++) {
            _skillList.Add(_subPanel.Find("Skill" + i).gameObject.AddComponent<SkillItem>());
        }

        _lastRestTime = -1;
    }

    void Start() {
        UpdateSkill();
        _isStart = true;
    }

    void Update() {
        if (GameData.PLAYER_DATA.NextSkillPointTimeMilli == 0) {
            if (_lastRestTime != -1) {
                _lastRestTime = -1;
                _textTime.enabled = false;
            }
            return;
        }

        UpdateSkillPointText();

        if (GameData.PLAYER_DATA.MaxSkillPoint == GameData.PLAYER_DATA.SkillPoint) {
            if (_lastRestTime != -1) {
                _lastRestTime = -1;
                _textTime.enabled = false;
            }
            return;
        }

        if (_lastRestTime == -1) {
            _textTime.enabled = true;
        }

        // Remaining seconds until the next point. If that time has passed, whole update delays are
        // added until the value is positive, so -30 with a 600 delay gives 570.
        _lastRestTime = (GameData.PLAYER_DATA.NextSkillPointTimeMilli - Time.realTimeMilli) / 1000;

        while (_lastRestTime <= 0) {
            _lastRestTime += GameData.PLAYER_DATA.SkillPointUpdateDelay;
        }

        // With no points, the text reads as time until the next point. Otherwise it shows only the
        // time in brackets.
        if (_zeroSkillPoint) {
            _textTime.text = string.Format("{0}后获得1技能点", ((int)_lastRestTime).ToTimeFormatMMSS());
        } else {
            _textTime.text = string.Format("（{0}）", ((int)_lastRestTime).ToTimeFormatMMSS());
        }
    }

    public void SetInfo(DataRole role) {

        if (role.Type == 4) {
            return;
        } else {
            _role = role;
        }

        if (_isStart) {
            UpdateSkill();
        }

    }

    void UpdateSkill() {
        UpdateSkillPointText();

        for (int i = 0; i < 4; i++) {
            _skillList[i].SetInfo(i, _role);
        }
    }

    void UpdateSkillPointText() {
        // Below one point, the count is hidden and the buy button shown. Otherwise the count
        // prints with one decimal.
        if (GameData.PLAYER_DATA.SkillPoint < 1) {
            _textPoint.enabled = false;
            _buttonAdd.SetActive(true);
            _zeroSkillPoint = true;
        } else {
            _textPoint.enabled = true;
            _buttonAdd.SetActive(false);
            _textPoint.text = string.Format("[c8ba8c]技能点：[-][faf3db]{0:0.0}[-]", GameData.PLAYER_DATA.SkillPoint);
            _zeroSkillPoint = false;
        }
    }

    void OnButtonAddClick(GameObject button) {

        // OnBuy is passed as the callback for the player's answer.
        TipsUtils.ShowBuyTips(VIPType.BuySkills, "技能点不足，是否花费||cost||购买||num||个技能点？（今日已购买||times||次）", 0, OnBuy, 1);
    }

    void OnBuy(bool isOK) {
        Debug.LogError("on buy skill point: " + isOK);
    }
}
