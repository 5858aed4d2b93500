/*
 * Drives the expedition battle screen. Awake builds the reserve hero slots, boss bar, gold and
 * range readout and the invite button, and LateUpdate keeps them in step with the
 * ExpeditionBattleScene every frame. SetExpeditionIcons rebinds the slots to a new roster: it
 * unhooks HP handlers from the old roles, hooks ReserveHpChange on the new reserve players, and
 * tags which of them are fighting or dead. Clicking a reserve slot asks the scene to swap that
 * role in. The invite flow pauses the controller, queries the server, opens the friend window from
 * the reply and resumes in InviteCallback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ExpeditionBattleWin : BattleWin
{
    protected UILabel _rangeLabel;
    public GameObject Loading;
    /// <summary>
    /// HP text labels in the same order as _player; RoleHpChange writes into the one matching a
    /// role.
    /// </summary>
    protected List<UILabel> _blooLablesForRole = new List<UILabel>();
    // 活动技能mini icons
    protected List<ActiveSkillMiniIcons> _playerActiveSkillIcons = new List<ActiveSkillMiniIcons>(4);
    /// <summary>
    /// This list and the four below, plus _roleRecovering, each get one entry per ReserveN slot in
    /// the same Awake loop, so index i names the same slot in all of them.
    /// </summary>
    protected List<HeroIcon> _reserveHeroIcons = new List<HeroIcon>();
    protected List<UISprite> _reserveCds = new List<UISprite>();
    protected List<UISprite> _reserveHps = new List<UISprite>();
    protected List<UILabel> _reserveHpLabels = new List<UILabel>();
    protected List<UISprite> _reserveState = new List<UISprite>();
    /// <summary>
    /// Reserve players currently bound, in slot order. SetExpeditionIcons adds the non-null roles
    /// to consecutive slots, so a role's position here equals its slot index.
    /// </summary>
    protected List<ExpeditionPlayer> _expeditionPlayer = new List<ExpeditionPlayer>();
    /// <summary>
    /// Lets ReserveHpChange find a role's slot without searching. Rebuilt on each
    /// SetExpeditionIcons call.
    /// </summary>
    private Dictionary<ObjectBase, int> _reserveRoleToIndex = new Dictionary<ObjectBase, int>();
    /// <summary>
    /// UUIDs of roles currently in the fight; a reserve slot whose role is listed here shows the
    /// "TagFighting" sprite.
    /// </summary>
    protected HashSet<string> _uuIdsInWar = new HashSet<string>();
    // 邀请好友
    protected UILabel _inviteCdText;
    protected UISprite _inviteCd;
    /// <summary>
    /// Gold shown per unit of range reached, computed once in Awake from the level's base reward.
    /// </summary>
    private float _goldRate;
    private ExpeditionBattleScene _battleScene;
    private UILabel _textGold;
    public ExpeditionBattleWin(): base()
    {

    }

    private void Awake()
    {
        // This must come first, because BattleAccelerate, read a few lines down for the quick
        // button sprite, indexes LEVEL_ACCEL through this controller.
        _controller = ControlerManager.GetControler("ExpeditionBattleWin") as BattleControler;

        _myTransform = transform;

        Transform bg = _myTransform.Find("Background");
        _buttonQuick = bg.Find("ButtonQuick").gameObject;
        EventDelegate.Add(_buttonQuick.GetComponent<UIButton>().onClick, QuickBattle);

        _multiple = bg.Find("ButtonQuick/Multiple").GetComponent<UISprite>();
        _multiple.spriteName = "Quick" + BattleAccelerate;

        _buttonIcon = bg.Find("ButtonExit/Icon").GetComponent<UISprite>();

        _dangerEffect = _myTransform.Find("DangerEffect").gameObject;

        _infoBar = _myTransform.Find("InfoBar").gameObject;

        Transform goldCount = _infoBar.transform.Find("GoldCount");
        _textGold = goldCount.GetComponent<UILabel>();
        _textGold.text = "0";

        _rangeLabel = _infoBar.transform.Find("RangeNum").GetComponent<UILabel>();
        _rangeLabel.text = "0";

        _buttonIcon = bg.Find("ButtonExit/Icon").GetComponent<UISprite>();

        _bossName = bg.Find("BossBar/TextName").GetComponent<UILabel>();
        _bossIcon = bg.Find("BossBar/SpriteHead/BossIcon").GetComponent<UISprite>();
        _bossHpBar = bg.Find("BossBar/BossHpBar").gameObject.AddComponent<ExpBar>();
        _bossBar = bg.Find("BossBar").gameObject;
        HiddenBossBar();

        _buttonPause = transform.Find("Background/ButtonExit").GetComponent<UIButton>();
        EventDelegate.Add(_buttonPause.onClick, Pause);

        _buttonChat = transform.Find("Background/ButtonChat").GetComponent<UIButton>();
        EventDelegate.Add(_buttonChat.onClick, Chat);

        Loading = transform.Find("Loading").gameObject;
        Loading.SetActive(false);
        // force hide placeholder
        for (int i = 1; i <= 3; ++i)
        {
            GameObject role = transform.Find("Background/Role" + i).gameObject;
            role.SetActive(false);
        }

        // Caches every reserve slot's widgets, then hides the slot until SetExpeditionIcons
        // activates it.
        for (int i = 1; i <= SceneConstant.MAX_EXPEDITION_ROLE; ++i)
        {
            GameObject bg1 = transform.Find("Background/Reserve" + i).gameObject;
            _reserveHeroIcons.Add(bg1.AddComponent<HeroIcon>());
            UISprite reserveCd = bg1.transform.Find("CD").GetComponent<UISprite>();
            _reserveCds.Add(reserveCd);
            UISprite reserveHp = bg1.transform.Find("BloodBg/Blood").GetComponent<UISprite>();
            // Starts empty; Start and SetPlayerHp fill it from the bound players.
            reserveHp.fillAmount = 0.0f;
            _reserveHps.Add(reserveHp);
            UILabel reserveHpLabel = bg1.transform.Find("BloodBg/TextBlood").GetComponent<UILabel>();
            _reserveHpLabels.Add(reserveHpLabel);
            UISprite reserveState = bg1.transform.Find("State").GetComponent<UISprite>();
            _reserveState.Add(reserveState);
            GameObject recovering = bg1.transform.Find("Recovering").gameObject;
            recovering.SetActive(false);
            _roleRecovering.Add(recovering);

            bg1.gameObject.SetActive(false);
        }

        // Example: a gold reward of 500 with mon_group_limit 20 gives 500 × 0.01 / 20 = 0.25 gold
        // per range, so range 80 shows 20. If several gold entries exist, the last one wins.
        int level = GameData.EXPEDITION_DATA.LevelFlag;
        BaseReward baseReward = GameConfig.base_expedition[level].reward_base;
        foreach (var item in baseReward.reward_items)
        {
            if (item.item_type == "gold")
            {
                _goldRate = item.item_count * 0.01f / GameConfig.base_expedition[level].mon_group_limit;
            }
        }

        // 右上角添加好友
        GameObject invite = transform.Find("Background/InviteFriends").gameObject;
        UIEventListener.Get(invite).onClick = OnInvite;
        _inviteCdText = invite.transform.Find("TextCD").GetComponent<UILabel>();
        _inviteCd = invite.transform.Find("Mark").GetComponent<UISprite>();

    }

    private void Start()
    {
        // Cached here because LateUpdate, OnReserveClick and the invite methods all read it.
        _battleScene = MyScene.GetInstance().NowBattleScene as ExpeditionBattleScene;

        int i = 0;
        if (_player != null)
        {
            foreach (PlayerRole role in _player)
            {
                if (role != null)
                {
                    _blood[i].fillAmount = (float)role.Hp / role.HpMax.Value;
                }
                // The index advances even for null roles, so each bar stays matched to its role's
                // position.
                ++i;
            }
        }

        i = 0;
        if (_expeditionPlayer != null)
        {
            foreach (ExpeditionPlayer role in _expeditionPlayer)
            {
                if (role != null)
                {
                    _reserveHps[i].fillAmount = (float)role.Hp / role.HpMax.Value;
                }

                ++i;
            }
        }
    }

    /// <summary>
    /// Each reserve slot's CD mask is full while its player is dead. While it cools down, the mask
    /// shows the remaining fraction; for example, with a 10 s cooldown, RoleCd 107 and time 104
    /// give 0.3. During the cooldown, "Recovering" shows only if HP is below max.
    /// </summary>
    private void LateUpdate()
    {
        int i = 0;
        foreach (ExpeditionPlayer role in _expeditionPlayer)
        {
            if (role.isDead)
            {
                _reserveCds[i].fillAmount = 1;
            }
            else if (role.RoleCd > Time.time)
            {
                if (role.Hp == role.HpMax.Value)
                    _roleRecovering[i].SetActive(false);
                else
                    _roleRecovering[i].SetActive(true);
                _reserveCds[i].fillAmount = (role.RoleCd - Time.time) / SceneConstant.EXPEDITION_ROLE_CD;
            }
            else
            {
                // Writes only on the first frame after the cooldown ends, instead of touching the
                // widget every frame.
                if (_reserveCds[i].fillAmount != 0)
                {
                    _reserveCds[i].fillAmount = 0;
                    _roleRecovering[i].SetActive(false);
                }
            }
            ++i;
        }

        int range = (int)_battleScene.MaxRange;
        _rangeLabel.text = range.ToString();
        // Range is truncated before the gold is derived, and the gold value is truncated too.
        _textGold.text = ((int)(_goldRate * range)).ToString();

        if (_battleScene.NextInviteTime < Time.time)
        {
            // Clears the text once; later frames see it empty and skip the write.
            if (_inviteCdText.text.Length > 0)
            {
                _inviteCdText.text = string.Empty;
                _inviteCd.fillAmount = 0;
            }
        }
        else
        {
            float remain = _battleScene.NextInviteTime - Time.time;
            // Adding 0.999 before truncating rounds up, so 2.1 s left shows "3" and exactly 2.0
            // shows "2".
            _inviteCdText.text = ((int)(remain + 0.999f)).ToString();
            _inviteCd.fillAmount = remain / SceneConstant.EXPEDITION_INVITE_CD;
        }
    }

    /// <summary>
    /// Rebinds the screen to a new roster. playerList must hold at least three entries (null
    /// allowed), since its first three are read. dataList[count] is paired with the count-th
    /// non-null reserve role, so dataList must list the reserve heroes' data in that same order.
    /// </summary>
    public void SetExpeditionIcons( List<PlayerRole> playerList, List<ExpeditionPlayer> reserveList, List<DataRole> dataList)
    {
        foreach( PlayerRole role in _player)
        {
            if ( role!=null )
            {
                role._hpEvent -= RoleHpChange;
            }
        }
        foreach( ExpeditionPlayer role in _expeditionPlayer)
        {
            if ( role!=null )
            {
                role._hpEvent -= ReserveHpChange;
            }
        }
        _player.Clear();
        _uuIdsInWar.Clear();
        foreach( PassiveSkillIcons icon in _passivesForRoles)
        {
            if ( icon!=null )
            {
                icon.Clear();
            }
        }
        _passivesForRoles.Clear();
        foreach( ActiveSkillMiniIcons icons in _playerActiveSkillIcons)
        {
            if ( icons!=null )
            {
                icons.Clear();
            }
        }
        _playerActiveSkillIcons.Clear();

        // Clears the role camera's target.
        SceneController._nowSceneManager._roleCamera._target = null;
        for ( int i=0; i<3; ++i)
        {
            PlayerRole role = playerList[i];
            if ( role!=null)
            {
                _uuIdsInWar.Add(role.UUID);
            }
        }
        int count = 0;
        _reserveRoleToIndex.Clear();
        _expeditionPlayer.Clear();
        foreach( ExpeditionPlayer role in reserveList)
        {
            if ( role!=null )
            {
                _reserveHeroIcons[count].gameObject.SetActive(true);
                role._hpEvent += ReserveHpChange;
                
                _reserveHeroIcons[count].SetInfo(dataList[count],OnReserveClick, true,true,true);
                if ( _uuIdsInWar.Contains(role.UUID))
                {
                    _reserveState[count].enabled = true;
                    _reserveState[count].spriteName = "TagFighting";
                }
                else
                {
                    _reserveState[count].enabled = false;
                }
                // Checked after the fighting tag, so a dead role shows "TagDeath" even if it is
                // still listed as in the fight.
                if ( role.isReallyDead )
                {
                    _reserveState[count].enabled = true;
                    _reserveState[count].spriteName = "TagDeath";
                }
                // Integer percentage: Hp 450 of 1000 gives "45%".
                _reserveHpLabels[count].text = (role.Hp * 100 / role.HpMax.Value) + "%";
                _expeditionPlayer.Add(role);
                _reserveRoleToIndex[role] = count;
                ++count;
            }
        }
        // Hides the slots the new roster doesn't fill.
        for ( ; count<SceneConstant.MAX_EXPEDITION_ROLE; ++count)
        {
            _reserveHeroIcons[count].gameObject.SetActive(false);
        }
        // SetPlayerHp is handed to a Timer rather than called directly; it fills the reserve bars
        // in the new _expeditionPlayer order.
        new Timer(0.05f,SetPlayerHp, 0, true);
    }
    private void SetPlayerHp()
    {
        int i=0;

        foreach( ExpeditionPlayer role in _expeditionPlayer)
        {
            _reserveHps[i].fillAmount = role.Hp / (float)role.HpMax.Value;
            ++i;
        }
    }

    private void OnRoleClick(GameObject button)
    {
        // do nothing
    }

    /// <summary>
    /// Ignored while _controllable is false, for example during an invite. Only the first player
    /// with a matching UUID is swapped in, by its Id.
    /// </summary>
    private void OnReserveClick(GameObject button, DataRole role)
    {
        if ( !_controllable )
            return;
        foreach( ExpeditionPlayer player in _expeditionPlayer)
        {
            if ( player!=null && player.UUID==role.Uuid )
            {
                _battleScene.SwapPlayerRole(player.Id);
                return;
            }
        }
    }

    /// <summary>
    /// A pos of -1 means the role left the fight: its in-war mark is removed, and its tag is hidden
    /// unless the player is dead, so a death tag stays. Any other pos marks it as fighting.
    /// </summary>
    public void SetRoleInWarLeaveWar(string uuid, int pos)
    {
        if ( pos==-1 )
        {
            _uuIdsInWar.Remove(uuid);

            int i=0;
            foreach( ExpeditionPlayer player in _expeditionPlayer)
            {
                if ( player.UUID==uuid )
                {
                    if (!player.isDead)
                    {
                        _reserveState[i].enabled = false;
                    }
                    break;
                }
                ++i;
            }
        }
        else
        {
            for( int i=0; i<_expeditionPlayer.Count; ++i)
            {
                var player = _expeditionPlayer[i];
                if ( player.UUID==uuid )
                {
                    _uuIdsInWar.Add(uuid);
                    _reserveState[i].enabled = true;
                    _reserveState[i].spriteName = "TagFighting";
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Finds the role's position in _player by reference and updates the bar and "hp/max" label at
    /// that index.
    /// </summary>
    private void RoleHpChange(ObjectBase role)
    {
        int i=0;
        foreach( PlayerRole r in _player)
        {
            if ( r==role)
            {
                _blood[i].fillAmount = role.Hp / (float)role.HpMax.Value;
                _blooLablesForRole[i].text = role.Hp + "/" + role.HpMax.Value;
                break;
            }
            ++i;
        }
    }

    private void ReserveHpChange(ObjectBase role)
    {
        // The role must be one registered by SetExpeditionIcons; the dictionary indexer throws for
        // any other.
        int idx = _reserveRoleToIndex[role];
        _reserveHps[idx].fillAmount = role.Hp / (float)role.HpMax.Value;
        _reserveHpLabels[idx].text = (role.Hp * 100 / role.HpMax.Value) + "%";
        if ( role.isReallyDead )
        {
            _reserveState[idx].enabled = true;
            _reserveState[idx].spriteName = "TagDeath";
        }
    }

    /// <summary>
    /// An empty override with no base call, so StopTime does nothing on this screen.
    /// </summary>
    public override void StopTime()
    {
        
    }

    /// <summary>
    /// Acts only when input is allowed and the invite cooldown has passed. Input and the controller
    /// stay paused until InviteCallback, which blocks repeat taps while the request is open.
    /// </summary>
    private void OnInvite(GameObject btn)
    {
        if (!_controllable)
            return;
        if (_battleScene.NextInviteTime < Time.time)
        {
            _controllable = false;
            _controller.SetStop(true);
            TipsUtils.ShowWaitWin("Invite",string.Empty);
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_QUERY_INVITE, new network.cs_expedition_query_invite(), HideInviteWaitWin);
            NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK, ShowInvite);
        }
    }

    private void HideInviteWaitWin()
    {
        TipsUtils.HideWaitWin("Invite");
    }

    private void ShowInvite(object msg)
    {
        // Unregisters itself first, so each query opens the friend window at most once.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK, ShowInvite);
        GameEvent.FriendInvite friendCallBack = new GameEvent.FriendInvite(InviteCallback);
        WindowManager.GetInstance().AddWindow("BattleFriendWin", new object[] { friendCallBack, msg});
    }

    /// <summary>
    /// A result of -1 skips InviteFriendBack; any other result is passed on with the hero. In both
    /// cases input and the controller resume, undoing OnInvite's pause.
    /// </summary>
    private void InviteCallback(int result,network.hero hero)
    {
        if ( result!=-1)
            _battleScene.InviteFriendBack(result, hero);
        
        _controllable = true;
        _controller.SetStop(false);
    }

    public override float BattleAccelerate
    {
        get { return LEVEL_ACCEL[_controller.BattleAccelIdx].Accel; }
    }
}

/// <summary>
/// A row of small active-skill icons anchored under a hero's icon, with cooldown masks refreshed by
/// Update.
/// </summary>
public class ActiveSkillMiniIcons
{
    protected PlayerRole _role;
    public GameObject[] _activeObjs;
    public BattleWinSkill[] _skills;
    public UISprite[] _cds;

    /// <summary>
    /// The arrays are sized by ActiveSkillIds.Count but filled by walking SkillIds and keeping only
    /// the active ones, so those counts must agree. arrayIndex is the skill's position in SkillIds,
    /// which Update uses to read LastActSkillCD. Each icon is anchored 30 px wide and 30 px tall, 6
    /// to 36 px below the parent's bottom. Later icons move 31 px right each time; for example, the
    /// first spans x 0–30 and the second 31–61.
    /// </summary>
    public ActiveSkillMiniIcons(GameObject parent, PlayerRole player)
    {
        _role = player;

        int skillCount = player.ActiveSkillIds.Count;
        _activeObjs = new GameObject[skillCount];
        _skills = new BattleWinSkill[skillCount];
        _cds = new UISprite[skillCount];

        UISprite parentIcon = parent.GetComponent<UISprite>();
        GameObject pfb = MyResourceManager.GetInstance().GetResource("Windows/Unit/ActiveSkillMini.prefab") as GameObject;

        int left = 0;
        int right = 30 - parentIcon.width;
        int top = -6 - parentIcon.height;
        int bottom = -36;
        int arrayIndex = 0;
        int actIdx = 0;
        foreach (var id in player.SkillIds)
        {
            if (GameConfig.skills[id].active)
            {
                _skills[actIdx] = new BattleWinSkill(id, arrayIndex);

                _activeObjs[actIdx] = NGUITools.AddChild(parent, pfb);
                _activeObjs[actIdx].name = "PassiveSkill" + (arrayIndex + 1);
                UISprite skill = _activeObjs[actIdx].GetComponent<UISprite>();
                skill.SetAnchor(parent.transform);
                skill.leftAnchor.absolute = left;
                skill.rightAnchor.absolute = right;
                skill.topAnchor.absolute = top;
                skill.bottomAnchor.absolute = bottom;

                left += 31;
                right += 31;
                
                UISprite icon = _activeObjs[actIdx].transform.Find("Icon").GetComponent<UISprite>();
                IconUtils.SetIcon(icon, GameConfig.skills[id].icon, false);
                _cds[actIdx] = _activeObjs[actIdx].transform.Find("CD").GetComponent<UISprite>();
                ++actIdx;
            }

            ++arrayIndex;
        }
    }

    /// <summary>
    /// Remaining cooldown fraction. With a 10 s cooldown last used at 100, at time 104 the fill is
    /// (10 − 104 + 100) / 10 = 0.6.
    /// </summary>
    public void Update()
    {
        int i = 0;
        foreach (var item in _cds)
        {
            item.fillAmount = (_skills[i]._skillCd - Time.time + _role.LastActSkillCD[_skills[i]._indexInRole]) / _skills[i]._skillCd;
            ++i;
        }
    }

    /// <summary>
    /// Destroys the icon objects and drops the role and CD references.
    /// </summary>
    public void Clear()
    {
        foreach (var obj in _activeObjs)
        {
            UnityEngine.Object.Destroy(obj);
        }
        _role = null;
        _cds = null;
    }
}
