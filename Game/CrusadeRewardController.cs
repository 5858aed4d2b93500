/*
 * Shows the expedition end reward window with score, best score and reward list. The expedition
 * end message fills these fields and opens the window by calling Create. A separate reply to
 * drawing rewards shows the won items as a tip. Both handlers are registered in the constructor,
 * so they work while the window is closed.
 */
using System.Collections.Generic;

public class CrusadeRewardController : ControllerBase
{
    public int Score;
    public int BestScore;
    private GameEvent.ProtoCallbackEvent checkBackHandler;
    public List<network.pb_reward_info> Rewards = new List<network.pb_reward_info>();

    public CrusadeRewardController()
    {
        _windowPath = new string[] { "Windows/Crusade/CrusadeReward.prefab" };
        checkBackHandler = new GameEvent.ProtoCallbackEvent(OnCheckBackCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_END_BACK, checkBackHandler);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_DRAW_REWARD, new GameEvent.ProtoCallbackEvent(GetRewardBack));
    }

    private void OnCheckBackCallBack(object msg)
    {
        network.sc_expedition_end_back endBack = (network.sc_expedition_end_back)msg;
        Score = (int)endBack.score;
        BestScore = (int)endBack.scord_best;
        Rewards = endBack.reward_list;
        // Create is called here after the fields are set, so the window opens with this message's
        // data.
        Create();
    }

    private void GetRewardBack(object msg)
    {
        network.sc_expedition_draw_reward drawReward = (network.sc_expedition_draw_reward)msg;
        // Item tips appear only when the draw result is 1.
        if (drawReward.result == 1)
        {
            TipsUtils.ShowItemTips(drawReward.reward_list, null, null, "恭喜你获得了");
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<CrusadeRewardWin>();
    }

    public override void SetParam(object[] param)
    {
        // Fewer than three entries leave the current values untouched. A first entry of another
        // type makes Rewards null through the as-cast.
        if (param != null && param.Length > 2)
        {
            Rewards = param[0] as List<network.pb_reward_info>;
            Score = (int)param[1];
            BestScore = (int)param[2];
        }
    }

    public override object[] GetParam()
    {
        // The order is rewards, score, best score, the same order SetParam reads.
        return new object[] { Rewards, Score, BestScore };
    }
}
