/*
 * Runs the heads-up display of a synchronized PvP battle: joystick, four active-skill buttons, a
 * normal-attack button, up to three hero portraits per side with health bars, a countdown label
 * and a low-health danger effect. Awake wires the fixed widgets and Start builds the skill
 * buttons; hero-icon setup requested before Start is remembered by flags and replayed at the end
 * of Start. Slot 0 of each hero list is the hero on the field, and switch messages swap a hero
 * into slot 0 and rebuild portraits, skills and passive icons from it. LateUpdate refreshes
 * cooldowns and health every second frame and ticks the timer every frame until SetEndBattle.
 * Skill and attack input reaches the controller only once the shared battle data reports the match
 * has started.
 */
using System;
using System.Collections.Generic;
using network;
using UnityEngine;

public class SyncPvpBattleWin : MonoBehaviour
{
    /// <summary>
    /// Looked up by window name in Awake; receives the skill and normal-attack orders produced by
    /// button input.
    /// </summary>
    protected SyncPvpBattleController _controller;
    /// <summary>
    /// Backing value for BanSkill, compared on each set so the buttons are recoloured only when the
    /// state actually changes.
    /// </summary>
    private bool _banSkills;

    /// <summary>
    /// Active skills of the hero in slot 0, rebuilt by SetSkills after each switch; list position
    /// equals the button slot stored in _indexInIcon.
    /// </summary>
    protected List<SyncBattleWinSkill> _skills;
    /// <summary>
    /// HeroIcon components added to Role1..Role3; SetOwnHeroesIcon repaints entry i from
    /// _ownHeroesList[i], so indexes line up after every repaint.
    /// </summary>
    protected List<HeroIcon> playerRoleBtns;
    protected List<HeroIcon> enemyRoleBtns;
    /// <summary>
    /// Health fill sprites for own portraits, indexed like _ownHeroesList and playerRoleBtns.
    /// </summary>
    protected List<UISprite> _ownRolesBloodList;
    protected List<UISprite> _enemyRolesBloodList;
    private UILabel _textBlood;
    private UILabel _enemyBloodLabel;
    protected UISprite _multiple;
    private GameObject _effectAuto;
    protected UISprite _buttonIcon;
    protected UIButton _buttonPause;
    
    // 限时挑战
    protected float _timeLimit;
    protected UILabel _textTime;
    protected TweenScale _textTimeHeartBeat;
    /// <summary>
    /// Set once when the last ten seconds begin, so the red recolour in UpdateTime is applied a
    /// single time.
    /// </summary>
    protected Boolean _startHeartBeat;
    /// <summary>
    /// Shown while the on-field own hero is alive at or below 15% health; see
    /// CheckRoleHpAndActiveDangerEffect.
    /// </summary>
    protected GameObject _dangerEffect;

    // UI按钮 & 功能
    private UIButton _normalBattle;
    private GameObject _joystick;
    protected SyncSkillTextShow _skillTextShow;
    /// <summary>
    /// The four per-button lists below are filled together in Start, in order Skill1..Skill4, so
    /// index = button number minus one.
    /// </summary>
    protected List<GameObject> _skillButton = new List<GameObject>();
    protected List<UISprite> _skillsIcon = new List<UISprite>();
    protected List<UISprite> _skillsCD = new List<UISprite>();
    protected List<UILabel> _labelsCD = new List<UILabel>();
    /// <summary>
    /// Portrait switch-cooldown overlays, indexed like _ownHeroesList; UpdateRole never touches
    /// index 0 because the fielded hero has no switch cooldown shown.
    /// </summary>
    protected List<UISprite> _rolesCD = new List<UISprite>();
    /// <summary>
    /// Starts empty; UpdateRole and ShowSkillCDEffect check or iterate it, so no effect is toggled
    /// while it has no entries.
    /// </summary>
    protected List<EffectShowBase> _skillCDDoneEffects = new List<EffectShowBase>();
    
    /// <summary>
    /// Rebuilt by SetOwnHeroesIcon, which holds a single entry for the slot-0 hero.
    /// </summary>
    protected List<SyncPassiveSkillIcons> _passivesForRoles = new List<SyncPassiveSkillIcons>();

    /// <summary>
    /// Seconds elapsed on the challenge timer, advanced by Time.deltaTime in UpdateTime.
    /// </summary>
    protected float _enterDuration;
    protected Boolean _timeGoing;
    /// <summary>
    /// Frame counter that makes UpdateRole run on every second LateUpdate.
    /// </summary>
    protected int _lateUpdateC;

    protected Transform _myTransform;

    /// <summary>
    /// Slot 0 is the hero currently fighting; ChangeRole2 and ChangeRole3 swap entries into it.
    /// </summary>
    protected List<PlayerRole> _ownHeroesList = new List<PlayerRole>();
    protected List<PlayerRole> _enemyHeroList = new List<PlayerRole>();

    protected UILabel _enemyNameLabel;

    /// <summary>
    /// Shared battle state read for battle type, enemy identity, start flag and last switch time;
    /// nulled in Dispose.
    /// </summary>
    private SyncPvpData _synData = SyncPvpData.Instance;
    protected Boolean _showSkillCDEffect;
    /// <summary>
    /// Set by SetEndBattle; once true, LateUpdate stops refreshing the display.
    /// </summary>
    protected Boolean _ended;

    // flags
    private Boolean _isStarted;
    /// <summary>
    /// Wait flags record Init calls that came before Start; Inited flags gate each half of
    /// UpdateRole so it never reads lists that are not built yet.
    /// </summary>
    private Boolean _isWaitToInitOwnHeroesIcon;
    private Boolean _isWaitToInitEnemyHeroesIcon;
    private Boolean _isOwnHeroesInited;
    private Boolean _isEnemyHeroesInited;

    /// <summary>
    /// Resolves fixed widgets by path under this window; a missing child makes the .gameObject or
    /// GetComponent chain throw.
    /// </summary>
    private void Awake()
    {
        _controller = ControlerManager.GetControler("SyncPvpBattleWin") as SyncPvpBattleController;
        _myTransform = transform;
        Transform background = _myTransform.Find("Background");

        _joystick = background.Find("JoyType/Joystick").gameObject;
        // The joystick behaviour is attached at runtime rather than placed on the prefab.
        _joystick.AddComponent<MyJoystick>();//移动摇杆
        
        _normalBattle = background.Find("JoyType/ButtonNormal").GetComponent<UIButton>();
        EventDelegate.Add(_normalBattle.onClick, OnNormalBattle);
        
        _textBlood = background.Find("Role1/BloodBg/TextBlood").GetComponent<UILabel>();
        _enemyBloodLabel = background.Find("Enemy1/BloodBg/TextBlood").GetComponent<UILabel>();
        _dangerEffect = _myTransform.Find("DangerEffect").gameObject;
        // Hidden until the slot-0 hero's health first drops to the danger threshold.
        _dangerEffect.SetActive(false);
        
        //限时挑战
        Transform textTime = background.transform.Find("TimerBar/TimeLabel").transform;
        _textTime = textTime.GetComponent<UILabel>();
        _textTimeHeartBeat = textTime.GetComponent<TweenScale>();
        _startHeartBeat = false;
        // Read once from the current battle scene; later changes to the scene's limit are not
        // picked up.
        _timeLimit = MyScene.GetInstance().NowBattleScene.TimeLimit;
        
        _buttonPause = transform.Find("Background/ButtonExit").GetComponent<UIButton>();
        EventDelegate.Add(_buttonPause.onClick, QuitBattle);
        
        _enemyNameLabel = transform.Find("Background/EnemyNameLabel/Label").GetComponent<UILabel>();
    }

    /// <summary>
    /// Builds the four skill buttons; their names end in a digit that GetSkillIndexByName parses,
    /// e.g. "Skill3" maps to index 2.
    /// </summary>
    private void Start()
    {
		//技能
        for (int i = 1; i <= 4; i++)
        {
            GameObject button = transform.Find("Background/JoyType/Skill" + i).gameObject;
            UIEventListener.Get(button).onPress = OnSkillPress;
            UIEventListener.Get(button).onClick = OnSkillClick;
            _skillButton.Add(button);
            // All four are shown here; SetSkills later hides the slots that have no active skill.
            button.SetActive(true);

            UISprite cd = button.transform.Find("CD").GetComponent<UISprite>();
            _skillsCD.Add(cd);
            
            UISprite skillIcon = button.transform.Find("Icon").GetComponent<UISprite>();
            _skillsIcon.Add(skillIcon);

            UILabel tcd = button.transform.Find("TextCD").GetComponent<UILabel>();
            tcd.text = string.Empty;
            _labelsCD.Add(tcd);
        }
        
        // Must be set before replaying deferred calls, otherwise the Init methods would defer
        // themselves again.
        _isStarted = true;
        
        if (_isWaitToInitOwnHeroesIcon)
        {
            InitOwnHeroesIcon();
        }
        if (_isWaitToInitEnemyHeroesIcon)
        {
            InitEnemyHeroesIcon();
        }
    }
    
    
    
    /// <summary>
    /// Gathers every PLAYER-camp role from the scene in list order into Role1, Role2, ... portrait
    /// slots, subscribing to health changes and collecting cooldown and health sprites, then hides
    /// unused slots, paints icons and builds skill buttons; deferred if Start has not run.
    /// </summary>
    public void InitOwnHeroesIcon()
    {
        if (!_isStarted)
        {
            _isWaitToInitOwnHeroesIcon = true;
            return;
        }
        
        playerRoleBtns = new List<HeroIcon>();
        _ownRolesBloodList = new List<UISprite>();
        
        foreach (PlayerRole player in MyScene.GetInstance().NowBattleScene.PlayerList)
        {
            if (player.Camp != Camps.PLAYER)
            {
                continue;
            }
            // Every own hero reports health changes, but the handler ignores all except the slot-0
            // hero.
            player._hpEvent += CheckRoleHpAndActiveDangerEffect;
            // Slot name comes from the current count, so the first own hero goes to Role1 and the
            // second to Role2.
            GameObject role = transform.Find("Background/Role" + (_ownHeroesList.Count + 1)).gameObject;
            _ownHeroesList.Add(player);
            
            String uuid = GameData.PLAYER_DATA.PlayerUuid;
           
            playerRoleBtns.Add(role.AddComponent<HeroIcon>());
            
            UISprite roleCdSprite = role.transform.Find("CD").GetComponent<UISprite>();
            _rolesCD.Add(roleCdSprite);
            
            UISprite bloodSlider = role.transform.Find("BloodBg/Blood").GetComponent<UISprite>();
            _ownRolesBloodList.Add(bloodSlider);
        }
        
        // Hides unused portraits: with two heroes i starts at 3 and hides Role3; with three heroes
        // the loop does nothing, as only Role1..Role3 exist.
        for (int i = _ownHeroesList.Count + 1; i < 4; i++)
        {
            GameObject role = transform.Find("Background/Role" + i).gameObject;
            NGUITools.SetActive(role, false);
        }
        SetOwnHeroesIcon();			
        SetSkills();
        // For battle type 2 the portraits get a uniform border colour and their level, strengthen
        // and gem badges hidden.
        if (_synData.SyncBattleType == 2)
        {
            ShowFairBattleIcons(true, 9);
        }
        _isOwnHeroesInited = true;
        Debug.LogError("己方" + _ownHeroesList.Count + "英雄图标初始化完毕");
    }
    /// <summary>
    /// Mirror of InitOwnHeroesIcon for every non-PLAYER role, filling Enemy1..Enemy3 without health
    /// subscriptions or switch-cooldown sprites, and setting the enemy name when one is known.
    /// </summary>
    public void InitEnemyHeroesIcon()
    {
        if (!_isStarted)
        {
            _isWaitToInitEnemyHeroesIcon = true;
            return;
        }
        
        enemyRoleBtns = new List<HeroIcon>();
        _enemyRolesBloodList = new List<UISprite>();
        
        foreach (PlayerRole player in MyScene.GetInstance().NowBattleScene.PlayerList)
        {
            if (player.Camp == Camps.PLAYER)
            {
                continue;
            }				
            GameObject role = transform.Find("Background/Enemy" + (_enemyHeroList.Count + 1)).gameObject;
            _enemyHeroList.Add(player);
            String uuid = _synData.EnemyUuId;
            
            enemyRoleBtns.Add(role.AddComponent<HeroIcon>());
            
            UISprite bloodSlider = role.transform.Find("BloodBg/Blood").GetComponent<UISprite>();
            _enemyRolesBloodList.Add(bloodSlider);
        }
        for (int i = _enemyHeroList.Count + 1; i < 4; i++)
        {
            GameObject role = transform.Find("Background/Enemy" + i).gameObject;
            NGUITools.SetActive(role, false);
        }
        SetEnemyHeroesIcon();		
        if (_synData.SyncBattleType == 2)
        {
            ShowFairBattleIcons(false, 9);
        }
        
        //名字
        if (!String.IsNullOrEmpty(_synData.EnemyPlayerName))
        {
            _enemyNameLabel.text = _synData.EnemyPlayerName;
        }
        
        _isEnemyHeroesInited = true;
        Debug.LogError("敌方" + _enemyHeroList.Count + "英雄图标初始化完毕");
    }
    
    /// <summary>
    /// Bound only to portraits 2 and 3. "Role2".Substring(4,1) gives 2, which CanSwap maps to list
    /// slot 1. This only uploads the request; the portraits swap when the server's reply reaches
    /// SwitchOwnRoleUI.
    /// </summary>
    private void OnRoleClick(GameObject role, DataRole data)
    {
		// Clicks within one second of the last switch are dropped; a stored time of 0 means no
		// switch has happened yet.
		if (_synData.LastSwitchRoleTime != 0 && Time.time - _synData.LastSwitchRoleTime < 1f)
        {
            return;
		}
        
        int index = int.Parse(role.name.Substring(4, 1));
        
        if (!CanSwap(index))
        {
            return;
        }

        network.hero hero = _synData.GetDataByUUID(GameData.PLAYER_DATA.PlayerUuid, data.Uuid);
        SyncPvpManager.Instance.UpLoadSwitchHeroMsg(data.Uuid);
    }
    
    /// <summary>
    /// Repaints each portrait from the hero now in that list slot, preferring ladder role data and
    /// falling back to the bare icon; slot 0 gets no click handler since that hero is already
    /// fighting. Requires at least one own hero because slot 0 is read below.
    /// </summary>
    protected virtual void SetOwnHeroesIcon()
    {	                  
        int i = 0;
        if (playerRoleBtns == null || playerRoleBtns.Count == 0)
        {
            return;
        }
        for (i = 0; i < _ownHeroesList.Count; i++)
        {
            DataRole dataRole = GameData.MY_HIGH_LADDER_DATA.GetRoleByUuid(_ownHeroesList[i].UUID);
            if (dataRole != null)
            {
                if (i != 0) playerRoleBtns[i].SetInfo(dataRole, OnRoleClick);
                else playerRoleBtns[i].SetInfo(dataRole);
            }
            else
            {
                if (i != 0) playerRoleBtns[i].SetInfo(_ownHeroesList[i].Icon, OnRoleClick);
                else playerRoleBtns[i].SetInfo(_ownHeroesList[i].Icon);
            }
        }
        
        // Destroys the previous hero's passive icons before building icons for the new slot-0
        // hero.
        foreach (SyncPassiveSkillIcons passiveSkillIcons in _passivesForRoles)
        {
            passiveSkillIcons.Clear();
        }
        _passivesForRoles.Clear();
        _passivesForRoles.Add(new SyncPassiveSkillIcons(playerRoleBtns[0].gameObject, _ownHeroesList[0], SyncPassiveSkillIcons.Mode.LEFT));
	    if (_synData.SyncBattleType == 2)
	    {
	        ShowFairBattleIcons(true, 9);
	    }
    }
    
    /// <summary>
    /// Pairs enemyRoleBtns[i] with _enemyHeroList[i] through the counter i, using the enemy's
    /// network hero data when found and the role's icon otherwise.
    /// </summary>
    private void SetEnemyHeroesIcon()
    {
        int i = 0;
        if (enemyRoleBtns == null || enemyRoleBtns.Count == 0)
        {
            Debug.LogError("playersHeroIcons中没有敌方英雄ICON");
            return;
        }
        foreach (PlayerRole player in _enemyHeroList)
        {
            
            network.hero hero = _synData.GetDataByUUID(_synData.EnemyUuId, player.UUID);
            if (hero != null)
            {
                enemyRoleBtns[i].SetInfo(hero);
            }
            else
            {
                enemyRoleBtns[i].SetInfo(player.Icon);
            }
            i++;
        }
        if (_synData.SyncBattleType == 2)
        {
            ShowFairBattleIcons(false, 9);
        }
    }

    /// <summary>
    /// Collects the active skills of the slot-0 hero, keeping each one's position in SkillIds as
    /// _indexInRole. E.g. SkillIds [p, b, c] with p passive gives b (role index 1, button 0) and c
    /// (role index 2, button 1), so only Skill1 and Skill2 stay visible.
    /// </summary>
    protected virtual void SetSkills()
    {
        List<int> skillIds = _ownHeroesList[0].SkillIds;
        _skills = new List<SyncBattleWinSkill>();
        
        for (int i = 0; i < skillIds.Count; i++)
        {
            int id = skillIds[i];
            if (GameConfig.skills[id].active)//主动技能
            {
                _skills.Add(new SyncBattleWinSkill(id, i));
            }
        }
        // Hides all four first so a hero with fewer active skills than the previous one leaves no
        // stale buttons.
        for (int i = 0; i < _skillButton.Count; i++)
        {
            NGUITools.SetActive(_skillButton[i], false);
        }
        
        int index = 0;
        foreach (var skill in _skills)
        {
            NGUITools.SetActive(_skillButton[index], true);
            IconUtils.SetIcon(_skillsIcon[index], GameConfig.skills[skill._skillId].icon);
            skill._indexInIcon = index;
            index++;
        }
    }

    /// <summary>
    /// The button's number selects the _skills entry directly, since list position equals
    /// _indexInIcon.
    /// </summary>
    protected void OnSkillClick(GameObject skill)
    {
        if(!_synData.IsSyncPvpStart)
        {
            return;
        }
        SyncBattleWinSkill winSkill = _skills[GetSkillIndexByName(skill.name)];
        _controller.SetBattleOrderSkillId(winSkill._skillId);
    }

    /// <summary>
    /// Pressing starts a SyncSkillTextShow with a 0.5 second delay for the skill's tip; releasing
    /// disposes it, hiding the tip if it was shown. A new press first disposes any pending one.
    /// </summary>
    protected void OnSkillPress(GameObject skill, bool on)
    {
        int skillId = _skills[GetSkillIndexByName(skill.name)]._skillId;
        if (on)
        {
            if (_skillTextShow != null) _skillTextShow.Dispose();
            _skillTextShow = new SyncSkillTextShow(0.5f, skillId);
        }
        else if (_skillTextShow != null)
        {
            _skillTextShow.Dispose();
            _skillTextShow = null;
        }
    }

    /// <summary>
    /// Reads the sixth character of the button name, so it handles Skill1..Skill9 only; "Skill4"
    /// gives 3.
    /// </summary>
    protected virtual int GetSkillIndexByName(string name)
    {
        return int.Parse(name.Substring(5, 1)) - 1;
    }

    /// <summary>
    /// Swaps the new hero into slot 0 first, so _skills and _ownHeroesList[0] already refer to it
    /// when the server's remaining cooldowns are applied.
    /// </summary>
    public void SwitchOwnRoleUI(sc_battle_self_switch_hero msg)
    {
        if (!String.IsNullOrEmpty(msg.hero_uuid))
        {
            ChangeRoleUI(msg.hero_uuid, true);
        }
        else
        {
            TipsUtils.ShowTextTips("Error: 切换英雄图标失败，UID无效", null, "关闭");
        }

        if (msg.skill_cd_list != null && msg.skill_cd_list.Count > 0)
        {
            foreach (pb_skill_cd skill_cd in msg.skill_cd_list)
            {
                for (int i = 0; i < _skills.Count; i++)
                {
                    if (_skills[i]._skillId == skill_cd.skill_id)
                    {
                        int skillFullCd = GameConfig.skills[(int) skill_cd.skill_id].cd;
                        // Back-dates the last cast so UpdateRole's formula yields the server
                        // value: full cd 10, remaining 4, now 100 gives 94, and UpdateRole
                        // computes 10 - (100 - 94) = 4.
                        _ownHeroesList[0].LastActSkillCD[_skills[i]._indexInRole] = Time.time + skill_cd.cd - skillFullCd;
                        break;
                    }
                }
            }
            // Refreshes at once instead of waiting up to two frames for LateUpdate.
            UpdateRole();
        }
    }

    public void SwitchEnemyRoleUI(sc_battle_broadcast_switch_hero msg)
    {			
        if (msg.leader_hero != null)
        {
            ChangeRoleUI(msg.leader_hero.uuid, false);
        }
    }

    /// <summary>
    /// Finds which of slots 1 and 2 holds the uid and swaps it into slot 0; a uid matching slot 0
    /// or no slot changes nothing. A side with a single hero shows an error tip with both counts.
    /// </summary>
    public void ChangeRoleUI(string uid, bool isOwn)
    {
        if (isOwn && _ownHeroesList.Count > 1 || !isOwn && _enemyHeroList.Count > 1)
        {
            List<PlayerRole> heroes = isOwn ? _ownHeroesList : _enemyHeroList;
            if (heroes[1].UUID == uid)
            {
                ChangeRole2(isOwn);
            }
            else if (heroes.Count > 2 && heroes[2].UUID == uid)
            {
                ChangeRole3(isOwn);
            }
        }
        else
        {
            TipsUtils.ShowTextTips("Error: 英雄图标切换失败  " + _ownHeroesList.Count + "_" + _enemyHeroList.Count, null, "关闭");
        }		
    }
	
	/// <summary>
	/// Swaps slots 0 and 1; for own heroes it also rebuilds skills and re-evaluates the danger
	/// effect for the new fielded hero, since its health may already be low.
	/// </summary>
	public void ChangeRole2(bool isOwn)
	{
        PlayerRole player = null;
		if (isOwn)
		{
            player = _ownHeroesList[1];
            _ownHeroesList[1] = _ownHeroesList[0];
            _ownHeroesList[0] = player;
			SetOwnHeroesIcon();
			SetSkills();
            CheckRoleHpAndActiveDangerEffect(_ownHeroesList[0]);
		}
		else
		{
            player = _enemyHeroList[1];
            _enemyHeroList[1] = _enemyHeroList[0];
            _enemyHeroList[0] = player;
			SetEnemyHeroesIcon();
		}
	}
	
	/// <summary>
	/// Same as ChangeRole2 but swaps slots 0 and 2.
	/// </summary>
	public void ChangeRole3(bool isOwn)
	{
        PlayerRole player = null;
		if (isOwn)
		{
            player = _ownHeroesList[2];
            _ownHeroesList[2] = _ownHeroesList[0];
            _ownHeroesList[0] = player;
			SetOwnHeroesIcon();
			SetSkills();
            CheckRoleHpAndActiveDangerEffect(_ownHeroesList[0]);
		}
		else
		{
            player = _enemyHeroList[2];
            _enemyHeroList[2] = _enemyHeroList[0];
            _enemyHeroList[0] = player;
			SetEnemyHeroesIcon();
		}
	}

    /// <summary>
    /// For each portrait of the chosen side, tints the Border child with the phase colour and hides
    /// the Level, Strengthen and Gem children; callers run it after each repaint of that side.
    /// </summary>
    private void ShowFairBattleIcons(Boolean isOwn = false, Int32 phase = 0)
    {
        if (isOwn && playerRoleBtns != null && playerRoleBtns.Count > 0)
        {
            foreach (HeroIcon playerRoleBtn in playerRoleBtns)
            {
                if (playerRoleBtn == null)
                {
                    continue;
                }
                UISprite border = playerRoleBtn.transform.FindChild("Border").GetComponent<UISprite>();
                if (border != null)
                {
                    border.color = ColorUtils.GetPhaseColor(phase);
                }
                GameObject levelObj = playerRoleBtn.transform.FindChild("Level").gameObject;
                if (levelObj != null)
                {
                    (levelObj).SetActive(false);
                }
                GameObject strengthenObj = playerRoleBtn.transform.FindChild("Strengthen").gameObject;
                if (strengthenObj != null)
                {
                    (strengthenObj).SetActive(false);
                }
                GameObject gemObj = playerRoleBtn.transform.FindChild("Gem").gameObject;
                if (gemObj != null)
                {
                    (gemObj).SetActive(false);
                }
            }
        }
        if (!isOwn && enemyRoleBtns != null && enemyRoleBtns.Count > 0)
        {
            foreach (HeroIcon playerRoleBtn in enemyRoleBtns)
            {
                if (playerRoleBtn == null)
                {
                    continue;
                }
                UISprite border = playerRoleBtn.transform.FindChild("Border").GetComponent<UISprite>();
                if (border != null)
                {
                    border.color = ColorUtils.GetPhaseColor(phase);
                }
                GameObject levelObj = playerRoleBtn.transform.FindChild("Level").gameObject;
                if (levelObj != null)
                {
                    (levelObj).SetActive(false);
                }
                GameObject strengthenObj = playerRoleBtn.transform.FindChild("Strengthen").gameObject;
                if (strengthenObj != null)
                {
                    (strengthenObj).SetActive(false);
                }
                GameObject gemObj = playerRoleBtn.transform.FindChild("Gem").gameObject;
                if (gemObj != null)
                {
                    (gemObj).SetActive(false);
                }
            }
        }
    }
    
    /// <summary>
    /// The counter runs 1, 2 and then triggers UpdateRole and resets, so roles refresh every other
    /// frame while the timer ticks every frame.
    /// </summary>
    private void LateUpdate ()
	{
        if (_ended)
        {
            return;
        }
        
	    _lateUpdateC++;
        if (_lateUpdateC == 2)
        {
            UpdateRole();
            _lateUpdateC = 0;
        }
        UpdateTime();
	}

    /// <summary>
    /// Remaining skill cooldown is _skillCd minus the time since the last cast: cd 8, cast at 50,
    /// now 53.2 gives 4.8, fill 0.6 and label "5" after rounding up.
    /// </summary>
    protected virtual void UpdateRole()
    {
        if (_isOwnHeroesInited)
        {
            for (int i = _skills.Count, j = 0; j < i; j++)
            {
                SyncBattleWinSkill skill = _skills[j];
                float cd = skill._skillCd - (Time.time - _ownHeroesList[0].LastActSkillCD[skill._indexInRole]);
                if (cd > 0)
                {
                    _skillsCD[skill._indexInIcon].fillAmount = cd / skill._skillCd;
                    int _cd = Mathf.CeilToInt(cd);
                    _labelsCD[skill._indexInIcon].text = _cd == 0 ? string.Empty : _cd.ToString();
                    if (_skillCDDoneEffects.Count > 0)
                    {
                        _skillCDDoneEffects[skill._indexInIcon].EffPart.ParticleObject.SetActive(false);
                    }
                }
                else if (_skillsCD[skill._indexInIcon].fillAmount != 0)
                {
                    _skillsCD[skill._indexInIcon].fillAmount = 0;
                    _labelsCD[skill._indexInIcon].text = string.Empty;
                    if (_skillCDDoneEffects.Count > 0 && _showSkillCDEffect)
                    {
                        _skillCDDoneEffects[skill._indexInIcon].EffPart.ParticleObject.SetActive(true);
                    }
                }
            }
            int playersCount = _ownHeroesList.Count;
            for (int j = 0; j < playersCount; j++)
            {
                if (_ownHeroesList[j] != null)
                {
                    // Health fill is Hp divided by HpMax for every own hero, fielded or not.
                    _ownRolesBloodList[j].fillAmount = _ownHeroesList[j].Hp / (float)_ownHeroesList[j].HpMax.Value;
                }
            }
            // The fielded hero's health ratio is capped at 1 and shown as a percentage string.
            _textBlood.text = Convert.ToDouble(Math.Min(1, _ownHeroesList[0].Hp / (double)_ownHeroesList[0].HpMax.Value)).ToString("P");
            float time;
            // RoleCd is an absolute time; remaining switch cooldown over SceneConstant.ROLE_CD
            // gives the overlay fill, e.g. 3 seconds left of 10 fills 0.3.
            for (int j = 1; j < playersCount; j++)
            {
                time = _ownHeroesList[j].RoleCd - Time.time;
                if (time > 0)
                {
                    _rolesCD[j].fillAmount = time / SceneConstant.ROLE_CD;
                }
                else if (_rolesCD[j].fillAmount != 0)
                {
                    _rolesCD[j].fillAmount = 0;
                }
            }
            foreach (SyncPassiveSkillIcons passiveSkillIcon in _passivesForRoles)
            {
                passiveSkillIcon.Update();
            }
            
            // Greys all skill buttons while the fielded hero has any CannotSkill count.
            BanSkill = _ownHeroesList[0].CannotSkill > 0;
        }
        if (_isEnemyHeroesInited)
        {
            int playersCount = _enemyHeroList.Count;
            for (int j = 0; j < playersCount; j++)
            {
                if (_enemyHeroList[j] != null)
                {
                    _enemyRolesBloodList[j].fillAmount = _enemyHeroList[j].Hp / (float)_enemyHeroList[j].HpMax.Value;
                }
            }
            _enemyBloodLabel.text = Convert.ToDouble(Math.Min(1, _enemyHeroList[0].Hp / (double)_enemyHeroList[0].HpMax.Value)).ToString("P");
        }
    }

	/// <summary>
	/// Plays the click sound and asks for confirmation; the answer arrives in the bool overload
	/// below, which exits to the main scene only on confirm.
	/// </summary>
	public void QuitBattle()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        TipsUtils.ShowSelectTips("主动退出战斗将按失败处理，是否确定退出战斗？", QuitBattle, "退出", "取消");
	}
    
	private void QuitBattle(bool result)
	{
		if(result == true)
		{
            MyScene.GetInstance().NowBattleScene.ExitToMain(true);
		}
	}

    /// <summary>
    /// Ignored until the synchronized match has started, like skill clicks.
    /// </summary>
    public void OnNormalBattle()
    {
        if(!_synData.IsSyncPvpStart)
        {
            return;
        }
        _controller.SetBattleOrderNormalAttack(true);
    }	

	/// <summary>
	/// Stores the flag consulted when a cooldown ends; turning it off also hides any done effects
	/// already showing.
	/// </summary>
	public void ShowSkillCDEffect(bool show)
	{
        _showSkillCDEffect = show;
        if (!_showSkillCDEffect)
        {
            foreach (EffectShowBase skillCdDoneEffect in _skillCDDoneEffects)
            {
                skillCdDoneEffect.EffPart.ParticleObject.SetActive(false);
            }
        }
	}
	
	/// <summary>
	/// Only stops the timer; elapsed time and the label keep their current values.
	/// </summary>
	public void HideInfoBar()
    {
        _timeGoing = false;
    }
	
	/// <summary>
	/// Setting it recolours all four buttons, hidden ones included, to grey 100 of 255 when banned
	/// and back to full 255 when allowed.
	/// </summary>
	protected Boolean BanSkill
	{
		set
		{
			if (value != _banSkills)
			{
				_banSkills = value;
				for (int i = 0; i < 4; i++)
				{
					byte color = (byte) (_banSkills ? 100 : 255);
					_skillsIcon[i].color = new Color32(color, color, color, 255);
					_skillButton[i].GetComponent<UISprite>().color = new Color32(color, color, color, 255);
				}
			}
		}
	    get
	    {
	        return _banSkills;
	    }
	}

    /// <summary>
    /// Acts only for the slot-0 own hero. Alive at or below 15% of max health shows the effect,
    /// e.g. HpMax 2000 shows it at Hp 300 or less; death or higher health hides it.
    /// </summary>
    protected virtual void CheckRoleHpAndActiveDangerEffect(ObjectBase target)
    {
        if(target != _ownHeroesList[0])
        {
            return;
        }
        if (target.isDead)
		{
            if (_dangerEffect.activeSelf)
            {
                _dangerEffect.SetActive(false);
            }
		}
		else if (target.Hp <= target.HpMax.Value * 0.15f)
		{
		    if (!_dangerEffect.activeSelf)
		    {
		        NGUITools.SetActive(_dangerEffect, true);
		    }
		}
		else
		{
		    if (_dangerEffect.activeSelf)
		    {
                NGUITools.SetActive(_dangerEffect, false);
		    }
		}
    }

    /// <summary>
    /// Index is the portrait number: 2 maps to list slot 1, 3 to slot 2. Swapping needs the fielded
    /// hero alive, the target alive and its RoleCd time passed; any other index returns false.
    /// </summary>
    private Boolean CanSwap(int index)
    {
        if (_ownHeroesList[0].isDead)
        {
            return false;
        }
        else if (index == 2 && _ownHeroesList.Count > 1)
        {
            return (_ownHeroesList[1].RoleCd - Time.time <= 0) && !_ownHeroesList[1].isDead;
        }
        else if (index == 3 && _ownHeroesList.Count > 2)
        {
            return (_ownHeroesList[2].RoleCd - Time.time <= 0) && !_ownHeroesList[2].isDead;
        }
        else
        {
            return false;
        }
    }

	/// <summary>
	/// t is time already elapsed, so with a 90 second limit, t = 5 starts the display at 85.
	/// </summary>
	public virtual void SetAndStartTime(float t)
    {
        _enterDuration = t;
        _timeGoing = true;
    }
    
    /// <summary>
    /// Stops both per-frame refreshing and the timer.
    /// </summary>
    public void SetEndBattle()
    {
        _ended = true;
        StopTime();
    }

	/// <summary>
	/// Hides any pending skill tip and writes the final remaining time; the int cast truncates
	/// toward zero, so a remaining -0.4 shows 0.
	/// </summary>
	public virtual void StopTime()
	{
        if (_skillTextShow != null) _skillTextShow.Dispose();
        _skillTextShow = null;
        int time = (int)(_timeLimit - _enterDuration);
        _textTime.text = "挑战时间：" + time;
        _timeGoing = false;
    }

	/// <summary>
	/// Remaining time is truncated to whole seconds: limit 90, elapsed 80.3 shows 9. At zero it
	/// stops the timer, and once elapsed plus this frame reaches the last ten seconds the label
	/// turns red a single time.
	/// </summary>
	public virtual void UpdateTime()
    {
        if (_timeGoing)
        {
            int time = (int)(_timeLimit - _enterDuration);
            if (time <= 0)
            {
                time = 0;
                StopTime();
            }
            _textTime.text = "挑战时间：" + time;
            if (_enterDuration + Time.deltaTime >= _timeLimit - 10 && !_startHeartBeat)
            {
                _startHeartBeat = true;
                _textTime.color = new Color(1, 0.1f, 0.1f);
            }
			_enterDuration += Time.deltaTime;
        }
    }

    /// <summary>
    /// Drops all list references, so the window must not be refreshed afterwards; it also expects
    /// both hero Init calls and SetSkills to have run, since those create several of these lists.
    /// </summary>
    public void Dispose()
    {
        if (_synData != null)
        {
            _synData = null;
        }
        _ownHeroesList.Clear();
        _ownHeroesList = null;
        _enemyHeroList.Clear();
        _enemyHeroList = null;
        _skills.Clear();
        _skills = null;
        _skillButton.Clear();
        _skillButton = null;
        _skillsIcon.Clear();
        _skillsIcon = null;
        playerRoleBtns.Clear();
        playerRoleBtns = null;
        enemyRoleBtns.Clear();
        enemyRoleBtns = null;
        _skillsCD.Clear();
        _skillsCD = null;
        _labelsCD.Clear();
        _labelsCD = null;
        _rolesCD.Clear();
        _rolesCD = null;
        _ownRolesBloodList.Clear();
        _ownRolesBloodList = null;
        _skillCDDoneEffects.Clear();
        _skillCDDoneEffects = null;
        _passivesForRoles.Clear();
        _passivesForRoles = null;
        _enemyRolesBloodList.Clear();
        _enemyRolesBloodList = null;
    }

    /// <summary>
    /// Delayed skill tooltip: the timer calls Show after the given delay, and Dispose hides the tip
    /// only if it was shown and deactivates the timer.
    /// </summary>
    public class SyncSkillTextShow
	{
		public Timer t;
		public int skillId;
		public bool showing;
		public SyncSkillTextShow(float delay, int SkillId)
		{
			skillId = SkillId;
			t = new Timer(delay, new TimerEvent(Show));
			showing = false;
		}

		void Show()
		{
			TipsUtils.ShowEventTips(GameConfig.skills[skillId].tips, new Vector3(0, -15.5f));
			showing = true;
		}

		public void Dispose()
		{
			if (showing)
			{
				TipsUtils.HideEventTips();
			}
			showing = false;
			t._active = false;
		}
	}
}

/// <summary>
/// One skill as shown on a button: _indexInRole is its position in the hero's SkillIds and keys
/// LastActSkillCD, _indexInIcon is its button slot set by SetSkills, and a cooldown of zero or less
/// means the configured cooldown.
/// </summary>
public class SyncBattleWinSkill
{
    public int _skillId;
    public int _indexInRole;
    public int _skillCd;
    public int _indexInIcon;

    public SyncBattleWinSkill(int skillId, int indexInRole, int skillCd = 0)
    {
        _skillId = skillId;
        _indexInRole = indexInRole;
        _skillCd = skillCd > 0 ? skillCd : GameConfig.skills[_skillId].cd;
    }
}

/// <summary>
/// Builds small passive-skill icons next to a portrait, laid out in columns, each showing the skill
/// tip while pressed.
/// </summary>
public class SyncPassiveSkillIcons
{
    /// <summary>
    /// SIZE and EDGE feed the anchor offsets below; the literal step 48 equals SIZE plus OFFSET.
    /// </summary>
    private const int SIZE = 45;
    private const int EDGE = 3;
    private const int OFFSET = 3;

    public enum Mode
    {
        LEFT,
        RIGHT
    }

    protected PlayerRole _role;
    public GameObject[] _passiveObjs;
    public UISprite[] _cds;
    public SyncBattleWinSkill[] _skills;

    public SyncPassiveSkillIcons(GameObject parent, PlayerRole player, Mode mode)
    {
        _role = player;
        List<int> skillList = new List<int>();
        List<string> iconList = new List<string>();
        foreach (int skillId in player.SkillIds)
        {
            // Keeps passive skills only, also leaving out ids whose integer division by 1000 is
            // 5402, e.g. 5402017.
            if (!GameConfig.skills[skillId].active && skillId / 1000 != 5402)//不是主动
            {
                skillList.Add(skillId);
                iconList.Add(GameConfig.skills[skillId].icon);
            }			
        }
        int count = skillList.Count;
        _passiveObjs = new GameObject[count];		
        _skills = new SyncBattleWinSkill[count];
        _cds = new UISprite[count];
        UIWidget widget = parent.GetComponent<UIWidget>();

        // Icons fill a column top-down, each 48 lower. With parent height 100, r starts at 52;
        // after one icon r - 3 - 45 = 4 stays positive so a second fits, and after that a new
        // column starts 48 to the side.
        int l = -EDGE;
        int r = widget.height - SIZE - EDGE;
        int lTrend, rTrend;
        if (mode == Mode.LEFT)
        {
            // LEFT starts the first column just past the parent's right edge and moves rightward;
            // RIGHT mirrors this to the left.
            lTrend = EDGE + widget.width; rTrend = 48;
        }
        else
        {
            lTrend = -48; rTrend = -EDGE - widget.width;
        }
        int i;

        GameObject prefab = MyResourceManager.GetInstance().GetResource("Windows/Unit/PassiveSkill.prefab") as GameObject;
        for (i = 0; i < count; i++)
        {
            // IndexOf gives the skill's position in the hero's SkillIds, matching how active
            // skills record _indexInRole.
            _skills[i] = new SyncBattleWinSkill(skillList[i], player.SkillIds.IndexOf(skillList[i]));
            _passiveObjs[i] = NGUITools.AddChild(parent, prefab);
            // The number appended here is read back by OnPassiveSkillPress:
            // "PassiveSkill3".Substring(12) gives 3, which maps to index 2.
            _passiveObjs[i].name = "PassiveSkill" + (i + 1);
            UIEventListener.Get(_passiveObjs[i]).onPress = OnPassiveSkillPress;

            UISprite sprite = _passiveObjs[i].GetComponent<UISprite>();
            sprite.SetAnchor(parent.transform);
            sprite.leftAnchor.absolute = lTrend; sprite.rightAnchor.absolute = rTrend;
            sprite.topAnchor.absolute = l; sprite.bottomAnchor.absolute = r;
            if (r - EDGE - SIZE <= 0)
            {
                if (mode == Mode.LEFT)
                {
                    lTrend += 48; rTrend += 48;
                }
                else
                {
                    lTrend -= 48; rTrend -= 48;
                }
                l = -EDGE; r = widget.height - EDGE - SIZE;
            }
            else
            {
                l -= 48; r -= 48;
            }

            UISprite innerIcon = _passiveObjs[i].transform.Find("Icon").GetComponent<UISprite>();
            IconUtils.SetIcon(innerIcon, iconList[i]);
            _cds[i] = _passiveObjs[i].transform.Find("CD").GetComponent<UISprite>();
            _cds[i].gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// Shows the pressed skill's tip while the button is held and hides it on release.
    /// </summary>
    private void OnPassiveSkillPress(GameObject button, bool press)
	{
		if (press)
		{
            int index = int.Parse(button.name.Substring(12)) - 1;
            SyncBattleWinSkill battleWinSkill = _skills[index];
            TipsUtils.ShowEventTips(GameConfig.skills[battleWinSkill._skillId].tips, new Vector3(0, -15.5f));
		}
		else
		{
			TipsUtils.HideEventTips();
		}
	}

   

    public void Update()
    {

    }

    /// <summary>
    /// Destroys the icon objects created in the constructor and drops the role and cooldown sprite
    /// references.
    /// </summary>
    public void Clear()
    {
        foreach (GameObject passiveObj in _passiveObjs)
        {
            GameObject.Destroy(passiveObj);
        }
        _role = null;
        _cds = null;
    }
}
