/*
 * Drives the battle screen's on-screen controls and readouts for the friendly team. Awake wires up
 * the widgets and picks a button layout: Type1, or Type2 when the joystick setting is on. Start
 * then fills up to three role slots and four skill slots from the scene's player list. Index 0 of
 * _player is always the role under control, and every per-slot list is indexed by slot. Clicks on
 * skills, roles, auto and speed are passed to the BattleControler as orders, and LateUpdate
 * refreshes cooldowns, health and the battle clock. Swapping the lead role reorders _player and
 * rebuilds the icons and skills.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static GameConfig;

public class BattleWin : MonoBehaviour
{
    /// <summary>
    /// One speed step, unlocked by player level or VIP level; -1 in Level or Vip means that
    /// condition is not offered.
    /// </summary>
    public struct LevelAccel
    {
        public int Level;
        public float Accel;
        public int Vip;

        public LevelAccel(int level, float accel, int vip)
        {
            this.Level = level;
            this.Accel = accel;
            this.Vip = vip;
        }
    }

    /// <summary>
    /// Speed steps indexed by the controller's BattleAccelIdx. With these values, x2 unlocks at
    /// level 10 or VIP 3, and x3 unlocks at level 30 or VIP 6. Step 0 needs level 0, so it is
    /// always available.
    /// </summary>
    protected static LevelAccel[] LEVEL_ACCEL = { new LevelAccel(0, 1.0f, -1), 
                                        new LevelAccel(10, 2.0f, 3),
                                        new LevelAccel(30, 3.0f, 6) };

    protected BattleControler _controller;

    /// <summary>
    /// Backing field for BanSkill; it changes only through the setter, so the icons are recoloured
    /// only when the state flips.
    /// </summary>
    bool _banSkills;

    /// <summary>
    /// Friendly roles in slot order. Slot 0 is the controlled role, whose skills fill the skill
    /// buttons.
    /// </summary>
    protected List<PlayerRole> _player = new List<PlayerRole>();
    protected List<GameObject> _skillButton = new List<GameObject>();
    protected List<UISprite> _skillIcon = new List<UISprite>();
    protected List<BattleWinSkill> _skills;
    protected List<GameObject> _roleButton = new List<GameObject>();
    protected List<UISprite> _roleIcon = new List<UISprite>();
    protected List<HeroIcon> _heroIcon = new List<HeroIcon>();
    /// <summary>
    /// Recovering overlays per role slot. Slot 0 holds null so that indexes line up with _player.
    /// </summary>
    protected List<GameObject> _roleRecovering = new List<GameObject>();
    protected List<UISprite> _skillCD = new List<UISprite>();
    protected List<UILabel> _textCD = new List<UILabel>();
    protected List<UISprite> _roleCD = new List<UISprite>();
    protected List<UISprite> _blood = new List<UISprite>();
    protected List<EffectShowBase> _skillCDDoneEffects = new List<EffectShowBase>();
    protected List<PassiveSkillIcons> _passivesForRoles = new List<PassiveSkillIcons>();

    protected bool _controllable = true;
    /// <summary>
    /// Name of the child layout ("Type1" or "Type2") under Background, used as a path prefix when
    /// finding the auto button and skill buttons.
    /// </summary>
    protected string _controlType = "Type1";

    UILabel _textBlood;
    GameObject _buttonAuto, _effectAuto;
    protected GameObject _buttonQuick;
    protected UISprite _multiple;
    protected UISprite _buttonIcon;
    protected UILabel _bossName;
    protected UISprite _bossIcon;
    protected ExpBar _bossHpBar;
    protected GameObject _bossBar;
    protected float _timeLimit;
    protected UILabel _textTime;
    GameObject _stars;
    protected TweenScale _textTimeHeartBeat;
    protected bool _startHeartBeat;
    int _chestCount;
    UILabel _textChest;
    TweenScale _tweenChest;
    /// <summary>
    /// World position of the chest counter text, captured once in Awake.
    /// </summary>
    public Vector3 _chestPos;
    protected UIButton _buttonPause, _buttonChat;
    protected GameObject _dangerEffect;
    protected bool _showBattleAutoEffect = true;
    GameObject _autoSkillNotice;
    UIButton _normalBattle;
    GameObject _joystick;
    protected GameObject _infoBar;
    protected bool _showSkillIcon = true;
    protected SkillTextShow _skillTextShow;
    /// <summary>
    /// Frame counter that makes LateUpdate call UpdateRole only every second frame.
    /// </summary>
    protected int _lateUpdateC;
    protected Transform _myTransform;
    protected bool _joystickStatus;

    private void Awake()
    {
        _controller = ControlerManager.GetControler("BattleWin") as BattleControler;

        _myTransform = transform;
        Transform background = _myTransform.Find("Background");

        // The speed button is always taken from the Type1 layout, even when Type2 is shown.
        _buttonQuick = background.Find("Type1/ButtonQuick").gameObject;
		EventDelegate.Add(_buttonQuick.GetComponent<UIButton>().onClick, QuickBattle);
        _multiple = background.Find("Type1/ButtonQuick/Multiple").GetComponent<UISprite>();
        _joystickStatus = (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Joystick;
        // In joystick mode the Type2 layout replaces Type1, and _controlType switches so that
        // later lookups in this method and in Start use Type2 paths.
        if (_joystickStatus)
        {
            background.Find("Type1").gameObject.SetActive(false);
            background.Find("Type2").gameObject.SetActive(true);
            _controlType = "Type2";
            _joystick = background.Find("Type2/Joystick").gameObject;
            _joystick.AddComponent<MyJoystick>();
            _normalBattle = background.Find("Type2/ButtonNormal").GetComponent<UIButton>();
            EventDelegate.Add(_normalBattle.onClick, OnNormalBattle);
        }
        _textBlood = background.Find("Role1/BloodBg/TextBlood").GetComponent<UILabel>();
        
        // This must come after the joystick branch, because it uses the final _controlType.
        _buttonAuto = background.Find(_controlType + "/ButtonAuto").gameObject;
		EventDelegate.Add(_buttonAuto.GetComponent<UIButton>().onClick, AutoBattle);
        _effectAuto = _buttonAuto.transform.Find("Effect").gameObject;
        NGUITools.SetActive(_effectAuto, false);

        _buttonIcon = background.Find("ButtonExit/Icon").GetComponent<UISprite>();

        _bossName = background.Find("BossBar/TextName").GetComponent<UILabel>();
        _bossIcon = background.Find("BossBar/SpriteHead/BossIcon").GetComponent<UISprite>();
        _bossHpBar = background.Find("BossBar/BossHpBar").gameObject.AddComponent<ExpBar>();
        _bossBar = background.Find("BossBar").gameObject;
        // The boss bar starts hidden; ShowBossbar reveals it.
        HiddenBossBar();

        _dangerEffect = _myTransform.Find("DangerEffect").gameObject;
        _dangerEffect.SetActive(false);

        _autoSkillNotice = _myTransform.Find("AutoSkillNotice").gameObject;

        _infoBar = _myTransform.Find("InfoBar").gameObject;
        Transform timeText = _infoBar.transform.Find("TimeBar/Text");
        _textTime = timeText.GetComponent<UILabel>();
        _stars = _infoBar.transform.Find("TimeBar/Stars").gameObject;
        _textTimeHeartBeat = timeText.GetComponent<TweenScale>();
        _startHeartBeat = false;

        Transform chestText = _infoBar.transform.Find("ChestBar/Text");
        _textChest = chestText.GetComponent<UILabel>();
        _tweenChest = chestText.GetComponent<TweenScale>();
        _chestPos = chestText.position;
        _tweenChest.enabled = false;
        _chestCount = 0;
        _textChest.text = "0";

        _buttonPause = transform.Find("Background/ButtonExit").GetComponent<UIButton>();
		EventDelegate.Add(_buttonPause.onClick, Pause);
        _buttonChat = transform.Find("Background/ButtonChat").GetComponent<UIButton>();
		EventDelegate.Add(_buttonChat.onClick, Chat);

        // A battle counts as a level battle when the scene casts to LevelBattleScene; this decides
        // whether the clock also shows stars.
        _isLevelBattle = MyScene.GetInstance().NowBattleScene as LevelBattleScene != null;
        _timeLimit = MyScene.GetInstance().NowBattleScene.TimeLimit;
    }

    // Use this for initialization
    void Start()
    {
        #region 加载角色与技能
        // Builds the sprite name from the current multiplier, for example an Accel of 2.0 gives
        // "Quick2".
        _multiple.spriteName = "Quick" + BattleAccelerate;

		// Collects the four skill buttons and their CD overlay, icon and countdown label into
		// parallel lists, so that slot i is the same index in each list.
		for(int i=1; i<=4; i++)
        {
            GameObject skill = transform.Find("Background/" + _controlType + "/Skill" + i).gameObject;
			UIEventListener.Get(skill).onPress = OnSkillPress;
			UIEventListener.Get(skill).onClick = OnSkillClick;
            _skillButton.Add(skill);
            skill.SetActive(_showSkillIcon);

            UISprite cd = transform.Find("Background/" + _controlType + "/Skill" + i + "/CD").GetComponent<UISprite>();
            _skillCD.Add(cd);

            UISprite icon = transform.Find("Background/" + _controlType + "/Skill" + i + "/Icon").GetComponent<UISprite>();
            _skillIcon.Add(icon);

            UILabel labelCD = transform.Find("Background/" + _controlType + "/Skill" + i + "/TextCD").GetComponent<UILabel>();
            labelCD.text = string.Empty;
            _textCD.Add(labelCD);

            // The CD-ready particle effects are created only when NormalId is below 2. Elsewhere
            // _skillCDDoneEffects is checked for Count > 0 before any index is used.
            if(GameData.BATTLE_DATA.NormalId < 2)
            {
                _showSkillCDEffect = true;
                EffectShowBase effect = new FixedGameObjectEffect(skill, 0.0f, "Effect/4032", FixedRolePosition.UNDER_FOOT, new Vector3(), 1.0f);
                effect.Start();
                effect.EffPart.ParticleObject.transform.localScale = new Vector3(32 * 10.0f, 32 * 10.0f, 1.0f);
                _skillCDDoneEffects.Add(effect);
            }
		}

		int a = 1;

		// Takes roles from the front of the scene list and stops at the first non-friendly one, so
		// friendly roles must come first to be shown.
		foreach(PlayerRole player in MyScene.GetInstance().NowBattleScene.PlayerList)
		{
            if (player.Camp != (int)CampType.CAMP_TYPE_FRIEND)
            {
                break;
            }

            _player.Add(player);
            
            // Each health change of a friendly role re-checks the low-health danger overlay. The
            // handler ignores any role that is not slot 0.
            player._hpEvent += CheckRoleHpAndActiveDangerEffect;

            GameObject role = transform.Find("Background/Role" + a).gameObject;
            _roleButton.Add(role);
            _heroIcon.Add(role.AddComponent<HeroIcon>());
            UISprite cd = role.transform.Find("CD").GetComponent<UISprite>();
            _roleCD.Add(cd);
            UISprite blood = role.transform.Find("BloodBg/Blood").GetComponent<UISprite>();
            _blood.Add(blood);

            // Role1 has no Recovering child. The null placeholder keeps _roleRecovering aligned
            // with _player.
            if (a == 1)
            {
                _roleRecovering.Add(null);
            }
            else
            {
                GameObject recovering = transform.Find("Background/Role" + a + "/Recovering").gameObject;
                recovering.SetActive(false);
                _roleRecovering.Add(recovering);
            }

            a++;
            // At most three role slots exist, so the loop stops after Role3.
            if (a > 3)
            {
                break;
            }
		}

		// Hides the role slots that got no player. For example, with two friendly roles a is 3
		// here, so only Role3 is hidden.
		for(; a<4; a++)
		{
            GameObject role = transform.Find("Background/Role" + a).gameObject;
            NGUITools.SetActive(role,false);
		}
        
        // SetIcons and SetSkills depend on the lists filled above and on _player[0], so they must
        // run after the role loop.
        SetIcons();
        SetSkills();

        // The first-level battle scene hides the auto and speed buttons.
        if (MyScene.GetInstance().NowBattleScene as FirstLevelBattleScene != null)
        {
            DisableAutoAndQuick();
        }

        ShowAutoEffect(_controller.AutoBattle);

        if (MyScene.GetInstance().NowBattleScene as MobaBattleScene != null)
        {
            SetMobaMode();
        }
        #endregion
    }

    /// <summary>
    /// Shows a fixed tip for as long as the chest bar is held and hides it on release; it is hooked
    /// up only in MOBA mode.
    /// </summary>
    protected void OnPressChestBar(GameObject btn, bool onPressed)
    {
        if (onPressed)
        {
            TipsUtils.ShowEventTips("每一点魂值增加1%攻击，法强，护甲，法抗", new Vector3(), 3);
        }
        else
        {
            TipsUtils.HideEventTips();
        }
    }

    /// <summary>
    /// Changes the chest bar icon and moves the pause, chat and auto buttons by 120 units. Both the
    /// top and bottom anchors shift by the same amount, so each button keeps its height.
    /// </summary>
    protected void SetMobaMode()
    {
        _infoBar.transform.Find("ChestBar/Icon").GetComponent<UISprite>().spriteName = "MobaMapFlag";
        UISprite buttonPause = _buttonPause.GetComponent<UISprite>();
        buttonPause.topAnchor.absolute -= 120;
        buttonPause.bottomAnchor.absolute -= 120;
        UISprite buttonChat = _buttonChat.GetComponent<UISprite>();
        buttonChat.topAnchor.absolute -= 120;
        buttonChat.bottomAnchor.absolute -= 120;
        UISprite buttonAuto = _buttonAuto.GetComponent<UISprite>();
        buttonAuto.topAnchor.absolute -= 120;
        buttonAuto.bottomAnchor.absolute -= 120;

        GameObject chest = _infoBar.transform.Find("ChestBar").gameObject;
        UIEventListener.Get(chest).onPress += OnPressChestBar;
    }

    /// <summary>
    /// The slot number is read from the object name: "Role2" gives index 2, which maps to
    /// _player[1]. A speed multiplier of 0 blocks the order, the same as being uncontrollable.
    /// </summary>
    void OnRoleClick(GameObject role, DataRole data)
    {
        if (!_controllable)
        {
            return;
        }

        if(BattleAccelerate == 0)
        {
            return; 
        }

        int index = int.Parse(role.name.Substring(4, 1));
        _controller.SetBattleOrderSwap(_player[index - 1].Id);
    }

    /// <summary>
    /// Slot 0 gets no click callback, so only the reserve roles can be clicked to swap in. Roles
    /// without saved role data fall back to the role's own icon.
    /// </summary>
    protected virtual void SetIcons()
    {
        int index = 0;

        foreach (PlayerRole player in _player)
        {
            DataRole dataRole = GameData.MY_ROLE_DATA.GetRoleByUuid(player.UUID);
            if (dataRole != null)
            {
                if (index == 0)
                {
                    _heroIcon[index].SetInfo(dataRole, null);
                }
                else
                {
                    _heroIcon[index].SetInfo(dataRole, OnRoleClick);
                }
            }
            else
            {
                if(index == 0)
                {
                    _heroIcon[index].SetInfo(player.Icon, null);
                }
                else
                {
                    _heroIcon[index].SetInfo(player.Icon, OnRoleClick);
                }
            }

            index++;
        }

        // Passive-skill icons are rebuilt from scratch, and only for the current lead role, so
        // they follow it after a swap.
        foreach (PassiveSkillIcons ps in _passivesForRoles)
        {
            ps.Clear();
        }
        _passivesForRoles.Clear();
        _passivesForRoles.Add(new PassiveSkillIcons(_heroIcon[0].gameObject, _player[0], PassiveSkillIcons.Mode.LEFT));
    }

    /// <summary>
    /// Skill button slots are packed from the lead role's active skills only. _indexInRole keeps
    /// the position in SkillIds, which is used to read LastActSkillCD, while _indexInIcon is the
    /// packed button slot. For example, SkillIds [passive, A, B] gives A role index 1 and icon 0,
    /// and B role index 2 and icon 1. More than four active skills would run past the four buttons.
    /// </summary>
    protected virtual void SetSkills()
    {
        List<int> skillIds = _player[0].SkillIds;
        _skills = new List<BattleWinSkill>();

        //现将技能放置到列表中
        for (int i = 0; i < skillIds.Count; i++)
        {
            int skillId = skillIds[i];
            if (GameConfig.skills[skillId].active)
            {
                _skills.Add(new BattleWinSkill(skillId, i));
            }
        }

        for (int i = 0; i < 4; i++)    //再安顺序显示技能
        {
            NGUITools.SetActive(_skillButton[i], false);
        }

        int index = 0;
        foreach (BattleWinSkill skill in _skills)
        {
            NGUITools.SetActive(_skillButton[index], _showSkillIcon);
            IconUtils.SetIcon(_skillIcon[index], GameConfig.skills[skill._skillId].icon, false);
            skill._indexInIcon = index;
            index++;
        }
    }

    /// <summary>
    /// Maps the clicked button back to its packed skill entry and sends that skill's id to the
    /// controller as an order.
    /// </summary>
    protected void OnSkillClick(GameObject skill)
    {
        if (!_controllable)
        {
            return;
        }
 
        if(BattleAccelerate == 0)
        {
            return;
        }

        BattleWinSkill winSkill = _skills[GetSkillIndexByName(skill.name)];

        _controller.SetBattleOrderSkillId(winSkill._skillId);
    }

    /// <summary>
    /// Pressing starts a delayed tip for the skill and releasing disposes it. Any earlier tip is
    /// disposed first, so at most one exists.
    /// </summary>
    protected void OnSkillPress(GameObject skill, bool on)
    {
        int skillId = _skills[GetSkillIndexByName(skill.name)]._skillId; 

        if (on)
        {
            if (_skillTextShow != null)
            {
                _skillTextShow.Dispose();
            }
            _skillTextShow = new SkillTextShow(0.5f, skillId);
        }
        else
        {
            if (_skillTextShow != null)
            {
                _skillTextShow.Dispose();
                _skillTextShow = null;
            }
        }
    }

    /// <summary>
    /// Tip for a skill shown after a delay. showing records whether the tip actually appeared, so
    /// Dispose only hides a tip that is on screen.
    /// </summary>
    public class SkillTextShow
    {
        public Timer timer;
        public int skillId;
        public bool showing;

        public SkillTextShow(float delay, int SkillId)
        {
            this.skillId = SkillId;
            timer = new Timer(delay, Show, 0, true);
            showing = false;
        }

        void Show()
        {
            TipsUtils.ShowEventTips(GameConfig.skills[skillId].tips, new Vector3(0, -15.5f), 0);
            showing = true;
        }
        
        /// <summary>
        /// Clears the timer's active flag as well as hiding the tip, so a release before the delay
        /// ends clears a tip that has not yet been shown.
        /// </summary>
        public void Dispose()
        {
            if(showing)
            {
                TipsUtils.HideEventTips();
            }
            showing = false;
            this.timer._active = false;
        }
    }

    /// <summary>
    /// "Skill3" gives character 5 = "3", so the index is 2. Subclasses may override this for other
    /// naming.
    /// </summary>
    protected virtual int GetSkillIndexByName(string name)
    {
        return int.Parse(name.Substring(5, 1)) - 1;
    }

    /// <summary>
    /// Any id other than that of slot 1 is treated as slot 2, the third role.
    /// </summary>
    public void ChangeRoleUI(int id)
    {
        if(_player[1].Id == id)
        {
            ChangeRole2();
        }
        else
        {
            ChangeRole3();
        }
    }

    /// <summary>
    /// Swaps the lead with slot 1 unless the lead is dead, then rebuilds the icons and skills for
    /// the new lead and re-checks its health warning.
    /// </summary>
    public void ChangeRole2()
    {
        if (_player[0].isDead)
        {
            return;
        }
        PlayerRole temp = _player[1];
        _player[1] = _player[0];
        _player[0] = temp;
        SetIcons();
        SetSkills();
        CheckRoleHpAndActiveDangerEffect(_player[0]);
    }

    public void ChangeRole3()
    {
        if (_player[0].isDead)
        {
            return;
        }
        PlayerRole temp = _player[2];
        _player[2] = _player[0];
        _player[0] = temp;
        SetIcons();
        SetSkills();
        CheckRoleHpAndActiveDangerEffect(_player[0]);
    }

    /// <summary>
    /// After SetEndBattle nothing refreshes. Cooldowns and health update every second frame, and
    /// the clock updates every frame.
    /// </summary>
    void LateUpdate()
    {
        if(_ended)
        {
            return;
        }

        _lateUpdateC++;
        if(_lateUpdateC == 2)
        {
            UpdateRole();
            _lateUpdateC = 0;
        }
        UpdateTime();
    }
    
    /// <summary>
    /// Remaining cooldown = skill CD - seconds since last use. For example, a CD of 8 used 3
    /// seconds ago leaves 5, giving a fill of 0.625 and the label "5". The ready branch acts only
    /// when fill is still non-zero, so the ready effect is switched on once per cooldown end.
    /// </summary>
    protected virtual void UpdateRole()
    {
        #region update skill && role
        int count = _skills.Count;
        for (int i = 0; i < count; i++)
        {
            BattleWinSkill skill = _skills[i];
            float cd = skill._skillCd - (Time.time - _player[0].LastActSkillCD[skill._indexInRole]);
            if (cd > 0)
            {
                _skillCD[skill._indexInIcon].fillAmount = cd / skill._skillCd;
                int round = Mathf.CeilToInt(cd);
                _textCD[skill._indexInIcon].text = round == 0 ? string.Empty : round.ToString();

                if (_skillCDDoneEffects.Count > 0)
                {
                    _skillCDDoneEffects[skill._indexInIcon].EffPart.ParticleObject.SetActive(false);
                }
            }
            else
            {
                if (_skillCD[skill._indexInIcon].fillAmount != 0)
                {
                    _skillCD[skill._indexInIcon].fillAmount = 0;
                    _textCD[skill._indexInIcon].text = string.Empty;

                    if (_skillCDDoneEffects.Count > 0 && _showSkillCDEffect)
                    {
                        _skillCDDoneEffects[skill._indexInIcon].EffPart.ParticleObject.SetActive(true);
                    }
                }
            }
        }

        // Health bars cover every slot, including the lead.
        int roleCount = _player.Count;
        for (int i = 0; i < roleCount; i++)
        {
            _blood[i].fillAmount = _player[i].Hp / (float)_player[i].HpMax.Value;
        }

        // RoleCd is an absolute time, so the time left is RoleCd minus the current time. While
        // that is running, the Recovering overlay shows only if the role is below max health, and
        // the bar fills relative to SceneConstant.ROLE_CD. Starting at 1 skips the null overlay in
        // slot 0.
        for(int i=1; i<roleCount; i++)
        {
            float cd = _player[i].RoleCd - Time.time;
            if (cd > 0)
            {
                if (_player[i].Hp == _player[i].HpMax.Value)
                {
                    _roleRecovering[i].SetActive(false);
                }
                else
                {
                    _roleRecovering[i].SetActive(true);
                }
                _roleCD[i].fillAmount = cd / SceneConstant.ROLE_CD;
            }
            else
            {
                if (_roleCD[i].fillAmount != 0)
                {
                    _roleRecovering[i].SetActive(false);
                    _roleCD[i].fillAmount = 0;
                }
            }
        }

        _textBlood.text = _player[0].Hp + "/" + _player[0].HpMax.Value;

        foreach (PassiveSkillIcons ps in _passivesForRoles)
        {
            ps.Update();
        }
        #endregion

        // Any positive CannotSkill on the lead dims the skill buttons.
        BanSkill = _player[0].CannotSkill > 0;
    }

    public void Pause()
    {
        if (!_controllable)
        {
            return;
        }

        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        ControlerManager.GetControler("BattlePauseWin").Create();
    }

    public void Chat()
    {
        if (!_controllable)
        {
            return;
        }

        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        // Toggles the chat window: it is removed if already open, otherwise added and switched to
        // its large view.
        ChatController controller = ControlerManager.GetControler("ChatWin") as ChatController;
        if (controller.IsOpened())
        {
            WindowManager.GetInstance().RemoveWindow("ChatWin");
        }
        else
        {
            WindowManager.GetInstance().AddWindow("ChatWin");
            controller.ShowBigWin();
        }
    }

    /// <summary>
    /// Steps to the next speed and wraps past the last one back to 0. If the player's level and VIP
    /// level both fall short of the new step, a tip names the requirement and the index drops back
    /// to 0. For example, at level 12 and VIP 0 the steps go 0 to 1 (x2 allowed), then 1 to 2,
    /// which needs level 30, so it shows the tip and resets to x1.
    /// </summary>
    public virtual void QuickBattle()
    {
        _controller.BattleAccelIdx++;
        if (_controller.BattleAccelIdx >= LEVEL_ACCEL.Length)
        {
            _controller.BattleAccelIdx = 0;
        }
        else
        {
            // The empty branch means the step is unlocked and the index stays as set.
            if (LEVEL_ACCEL[_controller.BattleAccelIdx].Level != -1 && LEVEL_ACCEL[_controller.BattleAccelIdx].Level <= GameData.PLAYER_DATA.Level
                || LEVEL_ACCEL[_controller.BattleAccelIdx].Vip != -1 && LEVEL_ACCEL[_controller.BattleAccelIdx].Vip <= GameData.VIP_DATA.Level)
            {

            }
            else
            {
                if (LEVEL_ACCEL[_controller.BattleAccelIdx].Level != -1 && LEVEL_ACCEL[_controller.BattleAccelIdx].Vip != -1)
                {
                    TipsUtils.ShowEventTips(string.Format("军团等级达到{0}级或者VIP达到{1}级开啟战斗加速X{2}", LEVEL_ACCEL[_controller.BattleAccelIdx].Level,
                        LEVEL_ACCEL[_controller.BattleAccelIdx].Vip, LEVEL_ACCEL[_controller.BattleAccelIdx].Accel), new Vector3(0, -15), 2);
                }
                else if (LEVEL_ACCEL[_controller.BattleAccelIdx].Level == -1)
                {
                    TipsUtils.ShowEventTips(string.Format("VIP达到{0}级开啟战斗加速X{1}", LEVEL_ACCEL[_controller.BattleAccelIdx].Vip,
                        LEVEL_ACCEL[_controller.BattleAccelIdx].Accel), new Vector3(0, -15), 2);
                }
                else
                {
                    TipsUtils.ShowEventTips(string.Format("军团等级达到{0}级开啟战斗加速X{1}", LEVEL_ACCEL[_controller.BattleAccelIdx].Level,
                        LEVEL_ACCEL[_controller.BattleAccelIdx].Accel), new Vector3(0, -15), 2);
                }
                _controller.BattleAccelIdx = 0;
            }
        }

        // The sprite and the controller both get the effective multiplier, which is 1 in joystick
        // mode whatever the index.
        _multiple.spriteName = "Quick" + BattleAccelerate;
        _controller.SetBattleAccel(BattleAccelerate);
    }

    public void AutoBattle()
    {
        if (!_controllable)
        {
            return;
        }

        // Auto battle cannot be toggled in PvP scenes.
        if (MyScene.GetInstance().NowBattleScene as PvpBattleScene == null)
        {
            _controller.SetAutoBattle(!_controller.AutoBattle);
        }
    }
    
    public void OnNormalBattle()
    {
        if (!_controllable)
        {
            return;
        }

        _controller.SetBattleOrderNormalAttack(true);
    }
    
    /// <summary>
    /// The joystick setting is read on every access, so joystick mode always returns 1 regardless
    /// of BattleAccelIdx.
    /// </summary>
    public virtual float BattleAccelerate
    {
        get
        {
            bool isJoyStick = (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Joystick;
            if (isJoyStick)
            {
                return 1.0f;
            }
            else
            {
                return LEVEL_ACCEL[_controller.BattleAccelIdx].Accel;
            }
        }
    }

    protected bool _ended = false;
    
    public void SetEndBattle()
    {
        _ended = true;
    }

    public void ShowAutoEffect(bool show)
    {
        _effectAuto.SetActive(show);

        // The auto-skill notice needs both auto battle and the AutoSkill setting.
        _autoSkillNotice.SetActive(show && GameData.BATTLE_DATA.AutoSkill);
    }

    public void DisableRecoverEffect()
    {
        foreach(GameObject recovering in _roleRecovering)
        {
            if(recovering != null)
            {
                recovering.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Banned skills are tinted grey at 100, and normal ones are drawn at full 255, with alpha
    /// always 255. All four buttons are tinted, including hidden ones.
    /// </summary>
    protected bool BanSkill
    {
        get
        {
            return _banSkills;
        }
        set
        {
            if (value != _banSkills)
            {
                _banSkills = value;
                for (int i = 0; i < 4; i++)
                {
                    byte val = (byte)(_banSkills? 100 : 255);
                    _skillIcon[i].color = new Color32(val, val, val, 255);
                    _skillButton[i].GetComponent<UISprite>().color = new Color32(val, val, val, 255);
                }
            }
        }
    }

    protected bool _showSkillCDEffect = false;

    /// <summary>
    /// Turning the effect off hides every ready particle at once. Turning it on only lets
    /// UpdateRole show one when a cooldown next completes.
    /// </summary>
    public void ShowSkillCDEffect(bool show)
    {
        _showSkillCDEffect = show;

        if (!_showSkillCDEffect)
        {
            foreach (EffectShowBase effect in _skillCDDoneEffects)
            {
                effect.EffPart.ParticleObject.SetActive(false);
            }
        }
    }

    public bool Controllable
    {
        get
        {
            return _controllable;
        }
        set
        {
            _controllable = value;
        }
    }
    
    /// <summary>
    /// Only the first call while the bar is hidden sets its name, icon and HP. Later values go
    /// through UpdateBossBar. HP is truncated to int.
    /// </summary>
    public void ShowBossbar(string icon, string name, float hp, float maxHp)
    {
        if (!_bossBar.activeInHierarchy)
        {
            _bossName.text = name;
            _bossHpBar.SetInfo(ExpBar.Type.Normal, (int)hp, (int)maxHp);
            IconUtils.SetIcon(_bossIcon, icon, false);
            _bossBar.SetActive(true);
        }
    }

    /// <summary>
    /// Only the lead counts. Its danger overlay is on while it is alive at 15% or less of max
    /// health, for example 300 or less of 2000, and off when it is dead or above that.
    /// </summary>
    protected virtual void CheckRoleHpAndActiveDangerEffect(ObjectBase target)
    {
        if (target != _player[0])
        {
            return;
        }

        if (target.isDead)
        {
            if(_dangerEffect.activeSelf)
            {
                _dangerEffect.SetActive(false);
            }
        }
        else
        {
            if (target.Hp <= target.HpMax.Value * 0.15f)
            {
                if(!_dangerEffect.activeSelf)
                {
                    NGUITools.SetActive(_dangerEffect, true);
                }
            }
            else
            {
                if(_dangerEffect.activeSelf)
                {
                    NGUITools.SetActive(_dangerEffect, false);
                }
            }
        }
    }

    public void UpdateBossBar(float hp, float maxHp)
    {
        _bossHpBar.SetInfo(ExpBar.Type.Normal, (int)hp, (int)maxHp);
    }

    public void HiddenBossBar()
    {
        _bossBar.SetActive(false);
    }

    public void HideInfoBar()
    {
        _timeGoing = false;
        _infoBar.SetActive(false);
    }

    /// <summary>
    /// Resets the elapsed time to t and starts the clock, which UpdateTime advances each frame.
    /// </summary>
    public virtual void SetAndStartTime(float t)
    {
        _enterDuration = t;
        _timeGoing = true;
    }

    /// <summary>
    /// Freezes the clock, writes the final time, and in level battles the final stars. Any pending
    /// skill tip is also cleared here.
    /// </summary>
    public virtual void StopTime()
    {
        if (_skillTextShow != null)
        {
            _skillTextShow.Dispose();
            _skillTextShow = null;
        }

        if(_isLevelBattle)
        {
            int t = (int)(_timeLimit - _enterDuration);
            int id = MyLevel.Instance.LevelID;
            // Stars come from the elapsed time: more than grade[0] gives 1 star, more than
            // grade[1] gives 2, otherwise 3.
            GameUtils.SetStarLevel(_stars, _enterDuration > GameConfig.base_tuitu[id].grade[0] ? 1 : (_enterDuration > GameConfig.base_tuitu[id].grade[1] ? 2 : 3));
            _textTime.text = t.ToTimeFormatMMSS();
        }
        else
        {
            int t = (int)(_timeLimit - _enterDuration);
            _textTime.text = t.ToTimeFormatMMSS();
        }

        _timeGoing = false;
    }

    protected bool _timeGoing;
    protected float _enterDuration;
    protected bool _isLevelBattle;
    
    /// <summary>
    /// Shows the remaining whole seconds, then adds this frame's delta. In the last 30 seconds, for
    /// example from 150 in a 180-second limit, the text turns red once. The heartbeat tween replays
    /// whenever the shown second is about to change on the next frame.
    /// </summary>
    public virtual void UpdateTime()
    {
        if (_timeGoing)
        {
            if(_isLevelBattle)
            {
                // Level battles stop refreshing once elapsed time passes the limit.
                if(_enterDuration > _timeLimit)
                {
                    return;
                }

                int t = (int)(_timeLimit - _enterDuration);
                int id = MyLevel.Instance.LevelID;
                GameUtils.SetStarLevel(_stars, _enterDuration > GameConfig.base_tuitu[id].grade[0] ? 1 : (_enterDuration > GameConfig.base_tuitu[id].grade[1] ? 2 : 3));
                _textTime.text = t.ToTimeFormatMMSS();
                if (_enterDuration + Time.deltaTime >= _timeLimit - 30)
                {
                    if (!_startHeartBeat)
                    {
                        _startHeartBeat = true;
                        _textTime.color = new Color(1f, 0.1f, 0.1f);
                    }

                    if (t != (int)(_timeLimit - _enterDuration - Time.deltaTime))
                    {
                        _textTimeHeartBeat.ResetToBeginning();
                        _textTimeHeartBeat.PlayForward();
                    }
                }
            }
            else
            {
                int t = (int)(_timeLimit - _enterDuration);
                _textTime.text = t.ToTimeFormatMMSS();
                if (_enterDuration + Time.deltaTime >= _timeLimit - 30)
                {
                    if (!_startHeartBeat)
                    {
                        _startHeartBeat = true;
                        _textTime.color = new Color(1f, 0.1f, 0.1f);
                    }

                    if (t != (int)(_timeLimit - _enterDuration - Time.deltaTime))
                    {
                        _textTimeHeartBeat.ResetToBeginning();
                        _textTimeHeartBeat.PlayForward();
                    }
                }
            }

            _enterDuration += Time.deltaTime;
        }
    }

    /// <summary>
    /// Pops the counter and adds count to a running total that starts at 0.
    /// </summary>
    public void AddChest(int count)
    {
        _tweenChest.ResetToBeginning();
        _tweenChest.PlayForward();
        _chestCount += count;
        _textChest.text = _chestCount.ToString();
    }

    public void DisableAutoAndQuick()
    {
        _buttonAuto.SetActive(false);
        _buttonQuick.SetActive(false);
    }

    public void HidePauseAndChat()
    {
        _buttonPause.gameObject.SetActive(false);
        _buttonChat.gameObject.SetActive(false);
    }

    /// <summary>
    /// SetSkills reads _player[0], so it is only called once roles exist. Before Start, the flag
    /// alone is stored.
    /// </summary>
    public void ShowSkillIcon(bool isShow)
    {
        _showSkillIcon = isShow;
        if(_player.Count > 0)
        {
            SetSkills();
        }
    }

    /// <summary>
    /// Slot number 2 or 3 maps to _player[1] or [2]. A slot can be swapped in once its RoleCd has
    /// passed; missing slots and other numbers return false.
    /// </summary>
    public bool CanSwap(int index)
    {
        if (index == 2 && _player.Count > 1)
        {
            return _player[1].RoleCd - Time.time <= 0;
        }
        else if (index == 3 && _player.Count > 2)
        {
            return _player[2].RoleCd - Time.time <= 0;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Rebuilds _player from the scene, skipping dead roles, stopping at the first non-friendly
    /// role or when all icon slots are full. Slots past the new count are then hidden, for example
    /// with two alive, Role3. The other per-slot lists keep their old entries.
    /// </summary>
    public void UpdatePlayerList()
    {
        _player.Clear();
        foreach(PlayerRole role in MyScene.GetInstance().NowBattleScene.PlayerList)
        {
            if (role.Camp != (int)CampType.CAMP_TYPE_FRIEND || _player.Count >= _heroIcon.Count)
            {
                break;
            }
            if(!role.isDead)
            {
                _player.Add(role);
            }
        }

        for (int i = _player.Count + 1; i < 4; i++)
        {
            GameObject role = transform.Find("Background/Role" + i).gameObject;
            NGUITools.SetActive(role, false);
        }

        SetIcons();
        SetSkills();
        UpdateRole();
    }
}

/// <summary>
/// A lead-role skill placed on a button. The CD is read from GameConfig when the skill is created,
/// and _indexInIcon is set later by SetSkills.
/// </summary>
public class BattleWinSkill
{
    public int _skillId;
    public int _indexInRole;
    public int _skillCd;
    public int _indexInIcon;

    public BattleWinSkill(int skillId, int indexInRole)
    {
        _skillId = skillId;
        _indexInRole = indexInRole;
        _skillCd = GameConfig.skills[_skillId].cd;
    }
}
