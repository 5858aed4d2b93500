/*
 * Singleton that runs at most one tutorial guide at a time and keeps the ids of guides already
 * started. CheckGuide matches a feature name to an unstarted id in GameConfig.guide, builds the
 * guide class for it, records the id and subscribes GuideComplete, which frees the slot. The
 * level-up, normal-clear and nightmare-clear entry points all lead into CheckGuide. A level-up
 * that arrives during a battle is held back until CheckGuideByNormalId runs after settlement.
 * SendGuideIds sends the recorded ids to the server.
 */
using UnityEngine;
using System.Collections.Generic;

internal class GuideManager
{
    private static GuideManager _instance;
    /// <summary>
    /// Feature name of the running guide, or the level as text for battle-speed guides; HasGuide
    /// compares against it.
    /// </summary>
    private string _current_feature;
    private GuideBase _guide;
    /// <summary>
    /// Ids of guides already started, so CheckGuide never starts the same config entry twice.
    /// </summary>
    private List<uint> _guide_id = new List<uint>();

    public GuideManager()
    {

    }

    public static GuideManager Instance
    {
        get
        {
            if(_instance == null)
            {
                _instance = new GuideManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Level from the last CheckGuideByLevel call. CheckGuideByNormalId replays it after a battle,
    /// and CheckGuideBattleSpeed reads it.
    /// </summary>
    private int _prePlayerLevel;
    /// <summary>
    /// Set when a level-up arrives during a battle; cleared once CheckGuideByNormalId has replayed
    /// it.
    /// </summary>
    private bool _inBattleUpgrade;

    /// <summary>
    /// Replaces the list object, so any ids added before this call are dropped from it, and drops
    /// a guide still held from before a log out.
    /// </summary>
    public void Init()
    {
        _guide_id = GameData.PLAYER_DATA.GuideId;
        _guide = null;
    }

    /// <summary>
    /// 检查并开始引导
    /// </summary>
    /// <param name="feature"></param>
    public GuideBase CheckGuide(string feature)
    {
        Debug.Log("CheckGuide: " + feature + " currentGuideId: ");
        // Only one guide at a time: while one is held, every check returns null and records
        // nothing.
        if (_guide != null)
            return null;

        uint id = 0;
        if (FeatureManager.Instance.HasOpenFeature(feature))
        {
            // The loop does not stop at a match, so if several unstarted entries share the
            // feature, the last one enumerated supplies the id.
            foreach (int key in GameConfig.guide.Keys)
            {
                if (GameConfig.guide[key].feature == feature)
                {
                    // Ids already in the list are skipped, so each config entry starts at most
                    // once for the player.
                    if ( !_guide_id.Contains((uint)GameConfig.guide[key].id) )
                    {
                        id = (uint)GameConfig.guide[key].id;
                        switch (feature)
                        {
                            case "Recruit":
                                _guide = new GuideRecruit();
                                break;
                            case "BattleTuitu":
                                _guide = new GuideBattleTuitu();
                                break;
                            case "Equip":
                                _guide = new GuideEquip();
                                break;
                            case "AsynchMainWin":
                                _guide = new GuideAsynchMainWin();
                                break;
                            case "AsynchMainWin2":
                                _guide = new GuideAsynchMainWin2();
                                break;
                            case "Qianghua":
                                // Qianghua starts only while no hero has been strengthened;
                                // otherwise _guide stays null and the id is not recorded.
                                if (GuideStrengthenWin.HasGuide())
                                {
                                    _guide = new GuideStrengthenWin();
                                }
                                break;
                            case "JingYing":
                                _guide = new GuideJingYing();
                                break;
                            case "AsynchMainWin3":
                                _guide = new GuideAsynchMainWin3();
                                break;
                            case "InfiniteMainWin":
                                _guide = new GuideInfinite();
                                break;
                            case "YuanZheng":
                                _guide = new GuideCrusade();
                                break;
                            case "Fumo":
                                _guide = new GuideFumo();
                                break;
                            case "Fumo2":
                                _guide = new GuideFumo2();
                                break;
                            case "SkillUpgrade":
                                _guide = new GuideSkillUpgrade();
                                break;
                            case "SkillUpgrade2":
                                _guide = new GuideSkillUpgrade2();
                                break;
                            case "Experience":
                                break;
                            case "Campaign":
                                _guide = new GuideCampaign();
                                break;
                            case "MiningWin":
                                _guide = new GuideMiningWin();
                                break;
                            case "NewEquip":
                                _guide = new GuideNewEquip();
                                break;
                            case "NewEquip2":
                                _guide = new GuideNewEquip2();
                                break;
                            case "NewEquip3":
                                _guide = new GuideNewEquip3();
                                break;
                            case "NightMare":
                                _guide = new GuideBattleNightmare();
                                break;
                            case "NightMare2":
                                _guide = new GuideMiraEquip();
                                break;
                            case "NightMare3":
                                _guide = new GuideMiraCompound();
                                break;
                        }
                    }
                }
            }
        }

        // Only a guide that was actually created gets its id recorded. For example, id 5 for Fumo
        // is added to the list, passed to the guide and remembered under "Fumo".
        if (_guide != null)
        {
            _guide_id.Add(id);
            _current_feature = feature;
            _guide.SetGuideId((int)id);
            // Unsubscribed again in GuideComplete, which also frees the slot for the next guide.
            _guide.GuideComplete += GuideComplete;
            Debug.Log("SetGuideId: " + feature + " currentGuideId: " + id);
        }
        return _guide;
    }
    
    public void CheckGuideByLevel(int level)
    {
        // Stored before the battle check so that a level-up deferred by a battle can be replayed
        // later with the same value.
        _prePlayerLevel = level;
		if(MyScene.GetInstance().NowBattleScene != null)
		{	//战斗中不允许升级
			_inBattleUpgrade = true;
			return;
		}
        // Checks only the first entry, in dictionary enumeration order, whose level equals the new
        // one.
        foreach (int key in GameConfig.guide.Keys)
        {
            if (GameConfig.guide[key].level == level)
            {
				CheckGuide(GameConfig.guide[key].feature);
                break;
            }
        }
        //如果等级是战歌峡谷难度提升的等级，则提示玩家进入战哥峡谷
        InfiniteDifficultySelect.CheckGuide(level);
    }

    /// <summary>
    /// 关卡通关引导，只能在结算后调用
    /// </summary>
    /// <param name="battleId"></param>
    public void CheckGuideByNormalId(int battleId)
    {
        Debug.Log("CheckGuideByNormalId: " 
			+ battleId);

        // For battle ids below 15, a mission with id exactly 10001 in state 1 starts GuideMission.
        // That guide is not stored in _guide and its id is not recorded.
        if (battleId < 15)
        {
            foreach (var item in GameData.MISSION_DATA.MissionList)
            {
                if (item.Id > 10000 && item.Id <= 10001 && item.State == 1)
                {
                    new GuideMission();
                    break;
                }
            }
        }
        // Battle id 0 always leads to the Recruit check.
        if (battleId == 0)
        {
            CheckGuide("Recruit");
        }
        else
        {
            // Only the first entry whose battle_id matches is checked, as in CheckGuideByLevel.
            foreach (int key in GameConfig.guide.Keys)
            {
                if (GameConfig.guide[key].battle_id == battleId)
                {
                    CheckGuide(GameConfig.guide[key].feature);
                    break;
                }
            }
        }
		// Replays the level-up held back during battle now that settlement is done, and only then
		// clears the flag.
		if(_inBattleUpgrade){
			CheckGuideByLevel(_prePlayerLevel);
			_inBattleUpgrade = false;
		}
        // When no guide started and normal progress is below 15, the normal battle icon on the
        // main scene is highlighted instead.
        if (_guide == null && GameData.BATTLE_DATA.NormalId < 15) //还有关卡可通关，引导主界面助战歌开启
        {
            new ActiveFeatureEffect("SubPanel/Background/Icon/NormalBattleWin", ControlerManager.GetControler("MainScene2DWin"),
                ActiveFeatureEffectType.SCENE3D, 
                "SubPanel/Background/Icon/NormalBattleWin");
        }
    }

    /// <summary>
    /// 噩梦关卡通关引导，只能在结算后调用
    /// </summary>
    /// <param name="battleId"></param>
    public void CheckGuideByNightmareId(int battleId)
    {
        Debug.Log("CheckGuideByNightmareId: " + battleId);

        // Only nightmare battle 12001 starts a guide, the NightMare2 one.
        if (battleId == 12001)
        {
            CheckGuide("NightMare2");
        } 
    }


    public void CheckGuideBattleSpeed()
    {
        // Runs only when no guide is active and a level is pending. Levels 10, 20, 30 and 40 map
        // to speed guides 2 to 5; any other level stays pending.
        if (_guide != null || _prePlayerLevel == 0)
            return;

        if (_prePlayerLevel == 10)
        {
            _guide = new GuideBattleSpeed2();
        }
        else if (_prePlayerLevel == 20)
        {
            _guide = new GuideBattleSpeed3();
        }
        else if (_prePlayerLevel == 30)
        {
            _guide = new GuideBattleSpeed4();
        }
        else if (_prePlayerLevel == 40)
        {
            _guide = new GuideBattleSpeed5();
        }
        // Speed guides get no id and are not added to the recorded list. _current_feature holds
        // the level as text, e.g. "20", and the level resets to 0 so the guide fires once.
        if (_guide != null)
        {
            _current_feature = _prePlayerLevel.ToString();
            _guide.GuideComplete += GuideComplete;
            _prePlayerLevel = 0;
        }
    }

    public void SendGuideIds()
    {
        network.cs_player_guide_record record = new network.cs_player_guide_record();
        // Sends every recorded id together in one guide record message.
        foreach (uint id in _guide_id)
        {
            record.id.Add(id);
        }
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_GUIDE_RECORD, record);
    }

    public bool HasGuide(string feature)
    {
        // True only while a guide started for exactly this feature is still held.
        return _current_feature == feature && _guide != null;
    }

    public GuideBase CurrentGuide
    {
        get { return _guide; }
    }

    private void GuideComplete()
    {
        // Unsubscribes from the finished guide, then clears the slot so CheckGuide and
        // CheckGuideBattleSpeed can start another guide.
        _guide.GuideComplete -= GuideComplete;
        _guide = null;
        _current_feature = null;
    }
}
