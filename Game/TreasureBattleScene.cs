/*
 * PvpBattleScene variant that reports to the server with the CS_OFFLINE_ROB messages. Each kill
 * sends the killed hero's uuid, and the end of the battle sends CS_OFFLINE_ROB_END behind a wait
 * window that HideWaitForEnd closes. It also hides the skill icons of the AsynchPvpBattleWin
 * controller once the players are generated.
 */
using System.Collections.Generic;
using network;

public class TreasureBattleScene : PvpBattleScene
{
    public TreasureBattleScene(int id, List<hero> heroes) : base(id, heroes)
    {
    }


    protected override void GeneratePlayers()
    {
        base.GeneratePlayers();
        AsynchPvpBattleController asynchPvpBattleController = (AsynchPvpBattleController)ControlerManager.GetControler("AsynchPvpBattleWin");
        asynchPvpBattleController.HideSkillIcons();
    }

    //监听服务器返回的 结算 消息 
    protected override void AddProtoListener()
    {
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_END_BACK, OnBattleEndBack);
    }

    protected override void Kill(string uuid)
    {
        cs_offline_rob_kill kill = new cs_offline_rob_kill();
        kill.hero_uuid = uuid;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_ROB_KILL, kill);
    }


    /// <summary>
    /// Winning and losing take the same path, so this class sends no result of its own.
    /// </summary>
    protected override void WinBattle()
    {
        SendExitMsg();
    }

    protected override void LoseBattle()
    {
        SendExitMsg();
    }


    /// <summary>
    /// 战斗正常结束  发送 CS_OFFLINE_ROB_END 消息退出
    /// </summary>
    public override void SendExitMsg()
    {
        TipsUtils.ShowWaitWin("EndBattle", string.Empty);
        cs_offline_rob_end msg = new cs_offline_rob_end();
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_ROB_END, msg, HideWaitForEnd);
    }

    private void OnBattleEndBack(object msg)
    {

    }

}
