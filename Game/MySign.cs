/*
 * Handles check-in messages: each update is handed to the sign-in window's controller and then
 * kept in CheckInMsg, and each reward notice shows its rewards as an item tip. The constructor
 * registers both handlers, so they only run once an instance exists.
 */
using static GameEvent;
using network;
using NetWork;

/// <summary>
/// 签到数据
/// </summary>
public class MySign
{
    public sc_player_checkin_reward_update CheckInMsg;

    public MySign()
    {
        InitEventListener();
    }

    private void InitEventListener()
    {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_UPDATE, SignInUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_NOTICE, CheckInNotice);
    }

    //签到界面信息更新
    private void SignInUpdate(object proto)
    {
        (ControlerManager.GetControler("SignInWin") as SignInController).SignInUpdate(proto);
        // The controller runs before this assignment, so during that call CheckInMsg still holds
        // the previous message, or null on the first update.
        CheckInMsg = (sc_player_checkin_reward_update) proto;
    }


    private void CheckInNotice(object proto)
    {
        sc_player_checkin_reward_notice msg = proto as sc_player_checkin_reward_notice;
        // The double-reward text uses the current VIP level, read on the client when the notice
        // arrives.
        if (msg.is_double)
        {
            TipsUtils.ShowItemTips(msg.reward_list, msg.final_reward_info_1_d, null,
                                   string.Format("您是VIP{0}玩家，获得了双倍的签到奖励", GameData.VIP_DATA.Level));
        }
        else
        {
            TipsUtils.ShowItemTips(msg.reward_list, msg.final_reward_info_1_d, null, "恭喜你获得了");
        }
    }
}
