/*
 * Drives the heads-up display for an asynchronous PvP battle: role and enemy portraits with health
 * bars, the main hero's skill buttons, a countdown timer, and a "gank" marker placed on a chosen
 * enemy. Awake looks up the fixed child objects, Start binds the five skill buttons and splits the
 * scene's roles into the two camps, and SetRoleIcons builds the portraits and skills only once
 * both Start and an outside call have run. Every frame, LateUpdate refreshes the bars, cooldowns
 * and timer and advances the gank state, which it shares with the controller. Deaths reported
 * through the HP event swap a reserve role into the fallen front-line slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AsynchPvpBattleWin : BattleWin {
	protected AsynchPvpBattleController _asynchPvpBattleController;
    
    /// <summary>
    /// Skill buttons are square: each entry below spans twice this value in width and height.
    /// </summary>
    private static int SKILL_BUTTON_SIZE = 57;
    private static int SKILL_BUTTON_OFFSET = 8;
    private static int SKILL_BUTTON_EDGE = 14;

    /// <summary>
    /// Indexed first by how many skills are shown, then by button index; each entry holds the left,
    /// right, bottom and top anchor offsets. Every button is 114 wide (right minus left) and runs
    /// from 14 up to 128. With one skill it sits at -57..57, centred. With two skills the buttons
    /// sit at -122..-8 and 8..122, leaving a 16-unit gap between them.
    /// </summary>
    private static int[][][] SKILL_BUTTON_POS = {
        // 0
        new int[][]{
        },
        // 1
        new int[][]{
            new int[]{-SKILL_BUTTON_SIZE, SKILL_BUTTON_SIZE, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE }
        },
        // 2
        new int[][]{
            new int[]{-SKILL_BUTTON_SIZE*2 - SKILL_BUTTON_OFFSET, -SKILL_BUTTON_OFFSET, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{SKILL_BUTTON_OFFSET, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_OFFSET, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE}
        },
        // 3
        new int[][]{
            new int[]{-SKILL_BUTTON_SIZE*2 - SKILL_BUTTON_SIZE - SKILL_BUTTON_OFFSET*2, -SKILL_BUTTON_SIZE - SKILL_BUTTON_OFFSET*2, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{-SKILL_BUTTON_SIZE, SKILL_BUTTON_SIZE, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{SKILL_BUTTON_SIZE + SKILL_BUTTON_OFFSET*2 , SKILL_BUTTON_SIZE + SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_OFFSET*2, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE}
        },
        // 4
        new int[][]{
            new int[]{-SKILL_BUTTON_SIZE*4 - SKILL_BUTTON_OFFSET*3, -SKILL_BUTTON_SIZE*2 - SKILL_BUTTON_OFFSET*3, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{-SKILL_BUTTON_SIZE*2 - SKILL_BUTTON_OFFSET, -SKILL_BUTTON_OFFSET, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{SKILL_BUTTON_OFFSET, SKILL_BUTTON_OFFSET + SKILL_BUTTON_SIZE*2, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{SKILL_BUTTON_OFFSET*3 + SKILL_BUTTON_SIZE*2, SKILL_BUTTON_SIZE*4 + SKILL_BUTTON_OFFSET*3, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE}
        },
        // 5
        new int[][]{
            new int[]{-SKILL_BUTTON_SIZE*5 - SKILL_BUTTON_OFFSET*4, -SKILL_BUTTON_SIZE*3 - SKILL_BUTTON_OFFSET*4, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{-SKILL_BUTTON_SIZE*2 - SKILL_BUTTON_SIZE - SKILL_BUTTON_OFFSET*2, -SKILL_BUTTON_SIZE - SKILL_BUTTON_OFFSET*2, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{-SKILL_BUTTON_SIZE, SKILL_BUTTON_SIZE, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{SKILL_BUTTON_SIZE + SKILL_BUTTON_OFFSET*2, SKILL_BUTTON_SIZE + SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_OFFSET*2, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE},
            new int[]{SKILL_BUTTON_SIZE*3 + SKILL_BUTTON_OFFSET*4, SKILL_BUTTON_SIZE*5 + SKILL_BUTTON_OFFSET*4, SKILL_BUTTON_EDGE, SKILL_BUTTON_SIZE*2 + SKILL_BUTTON_EDGE}
        },    
    };
    
    /// <summary>
    /// Enemy roles in scene order; slots 0 to 2 are the front line and any later entries are
    /// reserves. setHeroInWar reorders the list.
    /// </summary>
    protected List<PlayerRole> _enemy = new List<PlayerRole>();
    private UILabel teamText;
    private List<UILabel> _roleBloodText = new List<UILabel>();

    /// <summary>
    /// Id of the enemy picked by OnEnemyClick. LateUpdate uses it to find which enemy portrait
    /// carries the gank marker.
    /// </summary>
    private int _gankId;
    private List<UISprite> _enemyCD = new List<UISprite>();
    private List<UISprite> _enemyBlood = new List<UISprite>();
    private List<UILabel> _enemyBloodText = new List<UILabel>();
    private List<HeroIcon> _heroIcons = new List<HeroIcon>();
    private List<HeroIcon> _enemyIcons = new List<HeroIcon>();
    protected List<PassiveSkillIcons> _passivesForEnemies = new List<PassiveSkillIcons>();
    private GameObject _ganking;
    private UILabel _gankingTimeText;
    /// <summary>
    /// Time.time at which the current gank marker appeared; the on-screen countdown is measured
    /// from it.
    /// </summary>
    private float _gankStartTime;
    /// <summary>
    /// Cleared when the role with Id 1 really dies. After that, UpdateRole stops refreshing skill
    /// cooldowns.
    /// </summary>
    private bool main_Hero_live = true;
    private List<GameObject> _gankEffects = new List<GameObject>();
    private GameObject _randomSkillTips;
    /// <summary>
    /// Stays 0 until SetAndStartTime sets it to 1; UpdateRole does nothing before that.
    /// </summary>
    private int _state;
    /// <summary>
    /// Handshake between Start and SetRoleIcons: whichever runs first only sets this flag, and the
    /// second one builds the portraits.
    /// </summary>
    private bool _heroesInWarAlready;
    /// <summary>
    /// Set by HideSkillIcons. It keeps skill buttons hidden in SetSkills and suppresses the
    /// dead-hero notice.
    /// </summary>
    private bool _hide_skill_icons=false;
    private GameObject _autoBattle;
    private GameObject _mainRoleDead;

    private void Awake() {

        // Assigns the same controller instance to both the base-class field and the typed field,
        // so base code and this class share gank and acceleration state.
        _controller = _asynchPvpBattleController = ControlerManager.GetControler("AsynchPvpBattleWin") as AsynchPvpBattleController;
        _myTransform = transform;

        _dangerEffect = _myTransform.Find("DangerEffect").gameObject;
        _dangerEffect.SetActive(false);

        teamText = _myTransform.Find("Background/TeamBG/teamText").GetComponent<UILabel>();
        
        _textTime = transform.Find("Background/TimerBG/TimeLabel").GetComponent<UILabel>();
        
        _buttonQuick = _myTransform.Find("ButtonQuick").gameObject;
        EventDelegate.Add(_buttonQuick.GetComponent<UIButton>().onClick, QuickBattle);

        _multiple = _myTransform.Find("ButtonQuick/Multiple").GetComponent<UISprite>();
        // The sprite name follows the current speed multiplier, so the button shows the active
        // speed.
        _multiple.spriteName = "Quick" + BattleAccelerate;

        _autoBattle = _myTransform.Find("AutoSkillNotice").gameObject;
        _mainRoleDead = _myTransform.Find("Background/MainRoleDead").gameObject;

        _ganking = _myTransform.Find("Background/Ganking").gameObject;
        _gankingTimeText = _ganking.transform.Find("Mask/Count").GetComponent<UILabel>();
        
    }

    private void Start() {
        
        teamText.text = GameData.PLAYER_DATA.Name + "   [FF0000]VS[FFFF99]   " + OpponentHeroDate.GetInstence().OpponentPlayerNam;
        GameObject tempObj;

        // The prefab has exactly five skill slots, named Skill1 to Skill5. Their lists are filled
        // in that order, so list index 0 is Skill1; GetSkillIndexByName relies on this.
        for (int i = 1; i <= 5; i++) {
            
            tempObj = transform.Find("Background/Skill" + i).gameObject;

            UIEventListener.Get(tempObj).onPress = OnSkillPress;
            UIEventListener.Get(tempObj).onClick = OnSkillClick;
            NGUITools.SetActive(tempObj.transform.Find("Ban").gameObject, false);
            
            _skillButton.Add(tempObj);

            UISprite skillCD = transform.Find("Background/Skill" + i + "/CD").GetComponent<UISprite>();
            _skillCD.Add(skillCD);
            
            UISprite skillIcon = transform.Find("Background/Skill" + i + "/Icon").GetComponent<UISprite>();
            _skillIcon.Add(skillIcon);

            UILabel cd = transform.Find("Background/Skill" + i + "/TextCD").GetComponent<UILabel>();
            cd.text = string.Empty;
            _textCD.Add(cd);

        }
        
        _randomSkillTips = _skillButton[0].transform.Find("Tips").gameObject;
        _randomSkillTips.SetActive(false);

        int role_idx = 1;
        int enemy_idx = 1;

        // Any role that is not in the PLAYER camp counts as an enemy. Every role, from either
        // side, is hooked to the same HP handler, which handles both deaths and the danger effect.
        foreach (PlayerRole item in MyScene.GetInstance().NowBattleScene.PlayerList) {
            if (item.Camp != Camps.PLAYER) {
                item._hpEvent += CheckRoleHpAndActiveDangerEffect;
                _enemy.Add(item);
                enemy_idx++;
            } else {
                item._hpEvent += CheckRoleHpAndActiveDangerEffect;
                _player.Add(item);
                role_idx++;
            }
        }

        // If SetRoleIcons was already called before Start, build the portraits now that both role
        // lists are filled.
        if (_heroesInWarAlready) {
            SetRoleIcons();
        } else {
            _heroesInWarAlready = true;
        }        
    }

    private void LateUpdate() {
        _lateUpdateC++;
        // Health bars and cooldowns are refreshed on every second frame only.
        if (_lateUpdateC == 2) {
            UpdateRole();
            _lateUpdateC = 0;
        }

        // The gank value is shared with the controller. 0 lets OnEnemyClick pick a target; -1 asks
        // this method to attach the marker; -2 means the countdown is running; -3 means the marker
        // has expired.
        switch (_asynchPvpBattleController.Gank) {
            case -1:
                // The marker is only placed on a front-line enemy (the first three) that matches
                // the picked Id and is not really dead. All three outline effects are hidden.
                for (int i = 0, l = Math.Min(3, _enemy.Count); i < l; i ++) {
                    _gankEffects[i].SetActive(false);
                    if (_enemy[i].Id == _gankId && _enemy[i].isReallyDead == false) {
                        _ganking.transform.parent = _enemyIcons[i].transform;
                        _ganking.transform.localPosition = Vector3.zero;
                        _ganking.SetActive(true);
                        _ganking.GetComponent<ParticleSystem>().Play(true);
                    }
                }
                _asynchPvpBattleController.Gank = -2;
                _gankStartTime = Time.time;
                break;
            case -2:
                // Shows whole seconds left out of 10. For example, 3.4 s after the start it shows
                // 10 - 3 = 7.
                _gankingTimeText.text = (10 - (int) (Time.time - _gankStartTime)).ToString();
                if (Time.time > _gankStartTime + 10f) {
                    _ganking.SetActive(false);
                    _asynchPvpBattleController.Gank = -3;
                }
                break;
            default:
                break;
        }
        UpdateTime();
    }

    public void SetRoleIcons() {
        // This is the first side of the handshake; the real build happens on the second call, once
        // Start has run.
        if (!_heroesInWarAlready) {
            _heroesInWarAlready = true;
            return;
        }
        
        int role_idx = 0;

        for (int i = 1; i <= 5; i++) {

            // Role1..Role5 get portraits. PlayerList is walked with role_idx, which only advances
            // past PLAYER-camp entries; a slot whose entry is not a player gets an empty portrait
            // instead.
            HeroIcon heroIcon = transform.Find("Background/Role" + i).gameObject.AddComponent<HeroIcon>();
            _heroIcons.Add(heroIcon);

            UISprite blood = transform.Find("Background/Role" + i + "/BloodBg/Blood").GetComponent<UISprite>();
            _blood.Add(blood);

            UILabel bloodText = transform.Find("Background/Role" + i + "/BloodBg/TextBlood").GetComponent<UILabel>();
            _roleBloodText.Add(bloodText);

            if (MyScene.GetInstance().NowBattleScene.PlayerList[role_idx].Camp == Camps.PLAYER) {

                DataRole role = GameData.MY_ROLE_DATA.GetRoleByUuid(MyScene.GetInstance().NowBattleScene.PlayerList[role_idx].UUID);

                // able to switch
                if (i <= 3) {
                    heroIcon.SetInfo(role, OnRoleClick, true, true, true);
                } else {
                    heroIcon.SetInfo(role, null, false, false, false);
                    transform.Find("Background/Role" + i + "/Ban").gameObject.SetActive(false);
                }

                role_idx++;

            } else {
                heroIcon.SetInfo((DataRole)null, null, true, true, true);

            }

        }

        int enemy_idx = 1;

        for (int i = 1; i <= 5; i++) {

            HeroIcon heroIcon = transform.Find("Background/Enemy" + i).gameObject.AddComponent<HeroIcon>();
            _enemyIcons.Add(heroIcon);

            UISprite blood = transform.Find("Background/Enemy" + i + "/BloodBg/Blood").GetComponent<UISprite>();
            _enemyBlood.Add(blood);

            UILabel bloodText = transform.Find("Background/Enemy" + i + "/BloodBg/TextBlood").GetComponent<UILabel>();
            _enemyBloodText.Add(bloodText);

            // Enemy portraits read OpponentHeroDate's Enemies list by slot. Slots past the enemy
            // count stay empty, and only the first three get gank outline effects, which keeps
            // _gankEffects indexed like _enemy.
            if (i <= _enemy.Count) {

                if (i > 3) {
                    transform.Find("Background/Enemy" + i + "/Ban").gameObject.SetActive(false);
                    heroIcon.SetInfo(OpponentHeroDate.GetInstence().Enemies[i - 1], null, false, false, false);
                } else {
                    heroIcon.SetInfo(OpponentHeroDate.GetInstence().Enemies[i - 1], OnEnemyClick, true, true, true);
                    _gankEffects.Add(heroIcon.transform.Find("Gank").gameObject);
                    _gankEffects[i - 1].SetActive(false);
                }

            } else {
                heroIcon.SetInfo((DataRole)null, null, true, true, true);
            }

        }

        // Passive-skill strips exist only for front-line roles, so index i in these lists matches
        // slot i in _player and _enemy.
        for (int i = 0; i < 3; i++) {
            if (i < _player.Count) {
                _passivesForRoles.Add(new PassiveSkillIcons(_heroIcons[i].gameObject, _player[i], PassiveSkillIcons.Mode.LEFT));
            }

            if (i < _enemy.Count) {
                _passivesForEnemies.Add(new PassiveSkillIcons(_enemyIcons[i].gameObject, _enemy[i], PassiveSkillIcons.Mode.RIGHT));
            }
        }

        // Skills can only be laid out here, after the skill buttons were bound in Start.
        SetSkills();

    }

    public override void SetAndStartTime(float t) {
        
        _randomSkillTips.SetActive(false);
        
        // Unlocks UpdateRole. From here on the health bars, cooldowns and passive icons refresh.
        _state = 1;

        base.SetAndStartTime(t);

        // Turns on the clickable outline on each front-line enemy once the timer starts.
        for (int i = 0, l = Math.Min(3, _enemy.Count); i < l; i ++) {
            _gankEffects[i].SetActive(true);
        }

    }

    public override void StopTime() {

        _textTime.text = string.Format("挑战时间：{0}", (int)_enterDuration);

        _timeGoing = false;
    }

    public override void UpdateTime() {

        if (_timeGoing) {

            // The number turns red once 10 seconds or fewer remain. The value is truncated for
            // display; for example, 9.7 shows as 9.
            if (_enterDuration > 10) {
                _textTime.text = string.Format("挑战时间：{0}", (int)_enterDuration);
            } else {
                _textTime.text = string.Format("挑战时间：[FF0000]{0}[FFFF99]", (int)_enterDuration);
            }
            
            _enterDuration -= Time.deltaTime;
        }

    }

    /// <summary>
    /// Handles HP changes from every role. Any real death may bring a reserve in, but the danger
    /// effect and the skill lock are tied to the role with Id 1 only.
    /// </summary>
    protected override void CheckRoleHpAndActiveDangerEffect(ObjectBase target) {

        if (target.isReallyDead) {
            setHeroInWar(target);
        }

        if (target.Id != 1) {
            return;
        }

        if (target.isReallyDead) {

            if (_dangerEffect.activeSelf) {
                _dangerEffect.SetActive(false);
            }
            
            main_Hero_live = false;
            
            int i = 0;
            // Hides one button per laid-out skill. Buttons past the skill count were already
            // hidden by SetSkills.
            foreach (BattleWinSkill s in _skills) {
                _skillButton[i].gameObject.SetActive(false);
                i++;
            }
            if (_hide_skill_icons==false)
                _mainRoleDead.SetActive(true);
            
            BanSkill = true;

        } else {

            // The danger overlay shows at or below 15% of maximum HP. For example, with HpMax 2000
            // it shows at 300 HP or less.
            if (target.Hp <= target.HpMax.Value * 0.15f) {
                if (!_dangerEffect.activeSelf) {
                    NGUITools.SetActive(_dangerEffect, true);
                }
                BanSkill = false;
            } else {
                if (_dangerEffect.activeSelf) {
                    NGUITools.SetActive(_dangerEffect, false);
                }
                BanSkill = false;
            }
        }
    }

    /// <summary>
    /// Swaps the first living reserve (index 3 or more) into the first really-dead front-line slot.
    /// The lists, the portraits and the passive strips are kept in step so that slot indices stay
    /// aligned.
    /// </summary>
    protected void setHeroInWar(ObjectBase target) {

        int dead = -1;
        int ready = 0;

        if (target.Camp == Camps.PLAYER) {

            // The search starts at 3, so ready staying 0 means that no living reserve exists.
            for (int i = 3; i < _player.Count; i++) {
                if (_player[i].isDead == false) {
                    ready = i;
                    break;
                }
            }

            // With no reserve left, the camera only moves if it was following the fallen role; it
            // then moves to the first living player.
            if (ready == 0) {
                if (target.GameView.transform == SceneController._nowSceneManager._roleCamera._target) {
                    foreach (PlayerRole role in _player) {
                        if (role.isDead == false) {
                            SceneController._nowSceneManager._roleCamera._target = role.GameView.transform;
                            break;
                        }
                    }
                }
                return;
            }

            for (int i = 0; i < 3; i++) {
                if (_player[i].isReallyDead) {
                    dead = i;
                    break;
                }
            }

            if (target.GameView.transform == SceneController._nowSceneManager._roleCamera._target) {
                SceneController._nowSceneManager._roleCamera._target = _player[ready].GameView.transform;
            }

            // The reserve slot now holds the fallen role. It shows the Ban overlay and gets a
            // non-clickable portrait.
            NGUITools.SetActive(_heroIcons[ready].transform.Find("Ban").gameObject, true);

            PlayerRole oldRole = _player[dead];
            _player[dead] = _player[ready];
            _player[ready] = oldRole;

            DataRole oldDataRole = _heroIcons[dead].Role;
            _heroIcons[dead].SetInfo(_heroIcons[ready].Role, OnRoleClick, true, true, true);
            _heroIcons[ready].SetInfo(oldDataRole, null, false, false, false);

            // Slot 0 is the captain's slot. The role that replaces the captain does not inherit
            // the Captain mark.
            if (dead == 0) {
                _heroIcons[dead].transform.Find("Captain").gameObject.SetActive(false);
            }

            // The old passive strip is bound to the fallen role, so it is cleared and rebuilt for
            // the role that now fills the slot.
            _passivesForRoles[dead].Clear();
            _passivesForRoles[dead] = new PassiveSkillIcons(_heroIcons[dead].gameObject, _player[dead], PassiveSkillIcons.Mode.LEFT);

        } else {

            for (int i = 0; i < 3; i++) {
                if (_enemy[i].isReallyDead) {
                    dead = i;
                    break;
                }
            }

            // A ganked enemy that dies loses its marker straight away.
            if (_enemy[dead].Id == _gankId) {
                _ganking.SetActive(false);
            }

            for (int i = 3; i < _enemy.Count; i++) {
                if (_enemy[i].isDead == false) {
                    ready = i;
                    break;
                }
            }

            if (ready == 0) {
                _gankEffects[dead].SetActive(false);
                return;
            }

            NGUITools.SetActive(_enemyIcons[ready].transform.Find("Ban").gameObject, true);

            PlayerRole oldRole = _enemy[dead];
            _enemy[dead] = _enemy[ready];
            _enemy[ready] = oldRole;

            // The opponent's hero data is swapped in the same way as _enemy, so portraits read by
            // slot index still match the roles.
            List<network.hero> oldHeroes = OpponentHeroDate.GetInstence().Enemies;
            network.hero oldHero = oldHeroes[dead];
            oldHeroes[dead] = oldHeroes[ready];
            oldHeroes[ready] = oldHero;

            _enemyIcons[dead].SetInfo(oldHeroes[dead], OnEnemyClick, true, true, true);
            _enemyIcons[ready].SetInfo(oldHeroes[ready], null, false, false, false);

            if (dead == 0) {
                _enemyIcons[dead].transform.Find("Captain").gameObject.SetActive(false);
            }

            _passivesForEnemies[dead].Clear();
            _passivesForEnemies[dead] = new PassiveSkillIcons(_enemyIcons[dead].gameObject, _enemy[dead], PassiveSkillIcons.Mode.RIGHT);

        }
    }

    protected override void UpdateRole() {

        if (_state < 1) return;

        int l = _player.Count < 3 ? _player.Count : 3;

        for (int i = 0; i < l; i++) {
            // Fill is HP over max HP, and the label is its floor as a percentage. For example,
            // 750/1000 gives 0.75 and "75%".
            _blood[i].fillAmount = (float)_player[i].Hp / _player[i].HpMax.Value;
            _roleBloodText[i].text = Math.Floor(_blood[i].fillAmount * 100f) + "%";
            _passivesForRoles[i].Update();
        }

        l = _enemy.Count < 3 ? _enemy.Count : 3;

        for (int i = 0; i < l; i++) {
            _enemyBlood[i].fillAmount = (float)_enemy[i].Hp / _enemy[i].HpMax.Value;
            _enemyBloodText[i].text = Math.Floor(_enemyBlood[i].fillAmount * 100f) + "%";
            _passivesForEnemies[i].Update();
        }

        if (!main_Hero_live) {
            return;
        }

        int skillCount = _skills.Count;

        for (int i = 0; i < skillCount; i ++) {
            BattleWinSkill skill = _skills[i];
            // Cooldowns are read from the role by the skill's original position in SkillIds, not
            // by the button index. For example, with an 8 s cooldown cast 3 s ago, 5 s remain,
            // giving a fill of 0.625 and the text "5".
            float leftTime = skill._skillCd - (Time.time - _player[0].LastActSkillCD[skill._indexInRole]);
            
            if (leftTime > 0f) {
                _skillCD[i].fillAmount = leftTime / skill._skillCd;
                int leftTimei = Mathf.CeilToInt(leftTime);
                _textCD[i].text = leftTimei == 0 ? string.Empty : leftTimei.ToString();
            } else if (_skillCD[i].fillAmount != 0f) {
                _skillCD[i].fillAmount = 0f;
                _textCD[i].text = string.Empty;
            }
        }
        
        // While the role with Id 1 is alive, the skill lock mirrors its CannotSkill counter.
        if (_player[0].Id == 1 && !_player[0].isDead) {
            BanSkill = _player[0].CannotSkill > 0;
        }

    }
    
    protected override void SetSkills() {
        // Skills come from the role in slot 0. Inactive skills are skipped, but each kept skill
        // records its index in SkillIds, so cooldown lookups still match the role's data.
        List<int> skills = _player[0].SkillIds;

        _skills = new List<BattleWinSkill>();
        for (int i = 0; i < skills.Count; i++) {
            int skillId = skills[i];
            if (!GameConfig.skills[skillId].active) {
                continue;
            }
            
            _skills.Add(new BattleWinSkill(skillId, i));
        }

        int skillCount = _skills.Count;
        int idx = 0;
        foreach (var item in _skills) {

            NGUITools.SetActive(_skillButton[idx], !_hide_skill_icons);

            IconUtils.SetIcon(_skillIcon[idx], GameConfig.skills[item._skillId].icon, false);
            
            UISprite skillButtonSprite = _skillButton[idx].GetComponent<UISprite>();
            // The layout row is chosen by the number of kept skills, so the buttons are centred as
            // a group. For example, three skills use row 3.
            skillButtonSprite.leftAnchor.absolute = SKILL_BUTTON_POS[skillCount][idx][0];
            skillButtonSprite.rightAnchor.absolute = SKILL_BUTTON_POS[skillCount][idx][1];
            skillButtonSprite.bottomAnchor.absolute = SKILL_BUTTON_POS[skillCount][idx][2];
            skillButtonSprite.topAnchor.absolute = SKILL_BUTTON_POS[skillCount][idx][3];

            idx++;
        }

        // Buttons beyond the kept skill count are hidden.
        for (; idx < 5; idx++) {
            NGUITools.SetActive(_skillButton[idx], false);
        }

        // In this scene type, the first kept skill's name is shown in the tip above the first
        // button.
        if (MyScene.GetInstance().NowBattleScene is PvpBattleScene) {
            _randomSkillTips.SetActive(true);
            _randomSkillTips.transform.Find("Text").GetComponent<UILabel>().text = string.Format("[ffecaa]获得随机技能：[-]{0}", GameConfig.skills[_skills[0]._skillId].name);
        }
        
    }

    protected override int GetSkillIndexByName(string name) {
        // Reads the digit after "Skill" in the button name: "Skill3" gives 2. Only single-digit
        // slots parse correctly.
        return int.Parse(name.Substring(5, 1)) - 1;
    }

    public override void QuickBattle() {

        // Toggles between the lowest acceleration index and index 4.
        if (_controller.BattleAccelIdx == 0) {
            _controller.BattleAccelIdx = 4;
        } else {
            _controller.BattleAccelIdx = 0;
        }

        _multiple.spriteName = "Quick" + BattleAccelerate;
        _controller.SetBattleAccel(BattleAccelerate);

    }

    public void Dispose() {
    }

    private void OnRoleClick(GameObject button, DataRole role) {
        // Button names are "RoleN", so the text after the first four characters is N. Slot N maps
        // to _player[N-1], which is the role currently swapped into that slot.
        int i = int.Parse(button.name.Substring(4));
        SceneController._nowSceneManager._roleCamera._target = _player[i - 1].GameView.transform;
    }

    private void OnEnemyClick(GameObject button, DataRole role) {
        // A gank target can only be picked while the shared state is 0. Setting it to the enemy's
        // Id hands the choice to the controller.
        if (_asynchPvpBattleController.Gank == 0) {
            // Button names are "EnemyN", so N is read after the first five characters.
            int i = int.Parse(button.name.Substring(5));
            _gankId = _enemy[i - 1].Id;
            _asynchPvpBattleController.Gank = _gankId;
        }
    }
    
    /// <summary>
    /// Affects SetSkills only if it is called before the skills are laid out. It also keeps the
    /// dead-hero notice from showing later.
    /// </summary>
    public void HideSkillIcons() {
        _hide_skill_icons = true;
        _autoBattle.SetActive(true);
    }
    
    public override float BattleAccelerate {
        get {
            // Speed-up applies only in TreasureBattleScene. Every other scene reports a multiplier
            // of 1, whatever the index is.
            return MyScene.GetInstance().NowBattleScene is TreasureBattleScene ? BattleWin.LEVEL_ACCEL[_controller.BattleAccelIdx].Accel : 1;
        }
    }
}
