/*
 * Shows the outcome of one strengthen attempt. Awake looks up the labels, the two property panels,
 * the glow effect and the skill area under fixed child paths. Start reads every value from the
 * controller assigned through Controller and passes it to SetInfo, so Controller must be set
 * before the first frame. SetInfo treats result 0 as success and 1 as failure and shows the
 * matching panel. It then fills the skill area with a newly gained skill or a hint about the next
 * skill, or hides the area and shrinks the background. Clicking the mask closes the window.
 */
using UnityEngine;
using System;

public class StrengthenResultWin : MonoBehaviour
{
    // -----------------------------------------------------------
    // 变量定义
    private UILabel _textResult;
    private UILabel _textSuccess;
    private UILabel _textSuccessAdd;
    private UILabel _textFailure;
    private UILabel _textFailureAdd;

    private GameObject _newSkill;
    private SkillIcon _skillIcon;
    private UILabel _textSkillName;
    private UILabel _textSkillDesc;
    private int _tipsInt;

    private GameObject _mask;

    private Transform _propertyFailure;
    private Transform _propertySuccess;

    private StrengthenResultController _controller;
    private ParticleSystem _effect;

    private GameObject _tips2;

    // ---------------------------------------
    // 成员函数
    private void Awake()
    {
        Transform content = this.transform.Find("Background/Content");
        _propertySuccess = content.Find("PropertyStrengthenSuccess");
        _propertyFailure = content.Find("PropertyStrengthenFailure");

        _textSuccess    = _propertySuccess.Find("TextSuccess").GetComponent<UILabel>();
        _textSuccessAdd = _propertySuccess.Find("TextAdd").GetComponent<UILabel>();
        _textFailure    = _propertyFailure.Find("TextFailure").GetComponent<UILabel>();
        _textFailureAdd = _propertyFailure.Find("TextAdd").GetComponent<UILabel>();
		_tips2 = _propertyFailure.Find("Tips2").gameObject;
        // TextResult lives under the failure panel, so its text is only visible when result is 1.
        _textResult     = _propertyFailure.Find("TextResult").GetComponent<UILabel>();

        _mask = this.transform.Find("Mask").gameObject;
        // The mask is kept active so that a click outside the content reaches OnClose.
        _mask.SetActive(true);

        UIEventListener.Get(_mask).onClick = OnClose;


        // 特效初始化
        _effect = this.transform.Find("Effect/star glow").GetComponent<ParticleSystem>();
        // The glow is stopped here so that it plays only when SetInfo sees a success.
        _effect.Stop();

        // 新技能初始化
        _newSkill = this.transform.Find("Background/Content/NewSkill").gameObject;
        // A new SkillIcon component is attached at runtime; SetInfo later feeds it a skill id.
        _skillIcon = _newSkill.transform.Find("SkillIcon").gameObject.AddComponent<SkillIcon>();
        _textSkillName = _newSkill.transform.Find("TextName").GetComponent<UILabel>();
        _textSkillDesc = _newSkill.transform.Find("TextDesc").GetComponent<UILabel>();
    }
    
	void Start()
    {
        // _controller is dereferenced directly, so Controller must be assigned between
        // instantiation and Start.
        SetInfo(_controller.Result,_controller.Skill,_controller.NextSkill, _controller.Hp_old, _controller.Hp_new, _controller.Att_old, _controller.Att_new, _controller.Arm_old, _controller.Arm_new, _controller.Speed_old, _controller.Speed_new, _controller.Success_rate_append, _controller.Hero_exp2, _controller.Level_old, _controller.Level_new);
    }

    public void SetInfo(uint result, DataSkill skill, DataSkill nextSkill, uint _hp_old, uint _hp_new, uint _att_old, uint _att_new, float _arm_old, float _arm_new, float _speed_old, float _speed_new, float success_rate_append, uint hero_exp2, int _level_old, int _level_new)
    {
        if (result == 0)
        {
            _effect.Play();
        }
        
        // Any result other than 0 or 1 leaves both property panels hidden.
        _propertySuccess.gameObject.SetActive(result == 0);
        _propertyFailure.gameObject.SetActive(result == 1);

        if (result == 1)
        {
            string str = "受到大妖王干扰，\n本次强化";
            // A negative level change means levels were taken; for example old 5 and new 3 gives a
            // message citing 2 levels. An equal or higher level gives the plain failure wording.
            if ((_level_new - _level_old) < 0)
            {
                str += string.Format("被偷去{0}个强化等级", _level_old - _level_new);
            }
            else
            {
                str += "失败";
            }
            _textResult.text = str;
        }

        if (result == 0)
        {
            _textSuccess.text = string.Format("血量 {0}\n攻击 {1}\n护甲 {2}\n攻速 {3}", _hp_old, _att_old, MathUtils.ReservedDecimal(_arm_old, 2), MathUtils.ReservedDecimal(_speed_old, 2));
            // Each line shows the gain as new minus old, for example hp 1000 to 1120 shows "+120".
            // Armor and speed differences go through MathUtils.ReservedDecimal with 2.
            _textSuccessAdd.text = "+" + (_hp_new - _hp_old) + "\n+" + (_att_new - _att_old) + "\n+" + MathUtils.ReservedDecimal(_arm_new - _arm_old, 2) + "\n+" + MathUtils.ReservedDecimal(_speed_new - _speed_old, 2);
            SoundManager.GetInstance().PlaySound("CSSound/Other/strengthen-success-end.mp3");
        }
        if (result == 1)
        {
            if (success_rate_append > 0)
            {
                _textFailure.text = "强化积分\n幸运概率";
                // success_rate_append is a fraction that is multiplied by 100 before formatting,
                // for example 0.035 becomes 3.5 and is shown with a percent sign.
                _textFailureAdd.text = "+" + hero_exp2 + "\n+" + MathUtils.ReservedDecimal((success_rate_append * 100), 2) + "%";
            }
            else
            {
                _textFailure.text = "强化积分";
                _textFailureAdd.text = "+" + hero_exp2;
            }
            // The Tips2 hint appears only when a luck bonus was granted.
            _tips2.SetActive(success_rate_append > 0);
            SoundManager.GetInstance().PlaySound("CSSound/Other/strengthen-fail-end.mp3");
        }

        // The skill area is switched on first, so only the branch with neither skill nor next
        // skill hides it.
        _newSkill.SetActive(true);
        if (skill != null)
        {
            _skillIcon.SetInfo(skill.Id);
            _textSkillName.text = String.Format("获得新技能:{0}", skill.Name);
            // The description comes from GameConfig.skills by the skill's Id, not from the
            // DataSkill object.
            _textSkillDesc.text = GameConfig.skills[skill.Id].desc;
        }
        else
        {
            if (nextSkill != null)
            {
                // With no new skill, the icon is hidden and only a hint naming the strengthen
                // level that unlocks nextSkill is shown.
                _skillIcon.gameObject.SetActive(false);
                _textSkillName.text = string.Empty;
                _textSkillDesc.text = String.Format("强化到{0}时，激活{1}技能", nextSkill.OpenStrengthen, nextSkill.Name);
                // The description label is moved to a fixed local position to fill the space of
                // the hidden icon and name.
                _textSkillDesc.transform.localPosition = new Vector3(-150, 8);
            }
            else
            {
                _newSkill.SetActive(false);
                Transform BG = transform.Find("Background");
                // The background is resized to 230 and moved down by 57 units. Each call through
                // this branch shifts it again, because the move is relative to the current
                // position.
                BG.GetComponent<UISprite>().height = 230;
                BG.transform.localPosition = new Vector3(BG.transform.localPosition.x, BG.transform.localPosition.y - 57);
            }
        }
    }

    private void OnClose(GameObject button)
    {
        // The window is closed by the same name string under which it is registered with
        // WindowManager.
        WindowManager.GetInstance().CloseWindow("StrengthenResultWin");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
    }

    /// <summary>
    /// Start reads this property, so it must be set before Start runs.
    /// </summary>
    public StrengthenResultController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
