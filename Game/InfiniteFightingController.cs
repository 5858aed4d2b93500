/*
 * Prepares and starts an infinite-mode fight from two windows on layer 3: the squad and the hero
 * picker. SendMsg shows a wait window and sends the difficulty level and every formation slot in
 * GameData.INFINITE_DATA.FightDict as a challenge-enter request. The send callback hides the wait
 * window again. The enter-back reply handler is registered in Init and removed in Dispose. It
 * closes the fight window and gives the returned dungeon id and the level to MyInfinite. SetParam
 * must set the level before SendMsg.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameConfig;

public class InfiniteFightingController : ControllerBase
{
    /// <summary>
    /// Difficulty index. It is sent as step_type and indexes step_id in SceneId.
    /// </summary>
    int _level;
    int _nowPage = 1;
    public InfiniteFightingController()
    {
        _windowPath = new string[] {
            "Windows/Crusade/CrusadeSquad.prefab",
            "Windows/Unit/HeroChosen.prefab"};
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    private void OnEnterBattle(object msg)
    {
        WindowManager.GetInstance().CloseWindow("InfiniteFightingWin");
        uint dupID = ((sc_challenge_enter_back)msg).dup_id;
        Debug.Log("enter id:" + dupID + " level:" + _level);
        MyInfinite.Instance.SetInifinite((int)dupID, _level);
    }

    public void SendMsg()
    {
        TipsUtils.ShowWaitWin("InfiniteFightingWin", string.Empty);

        cs_challenge_enter pProto = new cs_challenge_enter();
        pProto.step_type = (uint)_level;
        foreach (KeyValuePair<int, string> kvp in GameData.INFINITE_DATA.FightDict)
        {
            hero_in_war p = new hero_in_war();
            // Each dictionary entry becomes one slot: the key is the position and the value is the
            // hero uuid.
            p.pos = (uint)kvp.Key;
            p.uuid = kvp.Value;
            pProto.pos_list.Add(p);
        }
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_ENTER, pProto, callBack);
    }

    void callBack()
    {
        // Hides the wait window that SendMsg opened under the same key.
        TipsUtils.HideWaitWin("InfiniteFightingWin");    
    }

    protected override void Init()
    {
        base.Init();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_ENTER_BACK, OnEnterBattle);
        _mono_object.AddComponent<InfiniteFightingWin>();
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_CHALLENGE_ENTER_BACK, OnEnterBattle);
        base.Dispose();
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        _level = (int)param[0];
    }

    public override object[] GetParam()
    {
        return new object[] { _level };
    }

    public int NowPage
    {
        get { return _nowPage; }
        set { _nowPage = value; }
    }

    public int SceneId
    {
        get
        {
            // Reads the next stage's row, LevelId+1. For example LevelId 4 and level 2 read
            // base_challenge[5].step_id[2].
            return GameConfig.base_challenge[GameData.INFINITE_DATA.LevelId+1].step_id[_level];
        }
    }
}
