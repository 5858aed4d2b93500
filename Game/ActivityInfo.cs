/*
 * Turns three kinds of server activity message into one record that the UI can handle the same
 * way. Each constructor sets activity_type to 1, 2 or 3 for its message kind and copies the fields
 * they share. Fields a kind does not have are set to string.Empty, so readers can test for empty
 * strings rather than null.
 */
using System.Collections.Generic;
using network;

public class ActivityInfo
{

    public int activity_type; //活动类型，1-累计充值，2-限定充值，3-精彩活动

    public string icon;
    public string phase;
    public string amount;
    public string progress;

    public uint type; //充值活动，1-累计充值达到，2-单笔充值达到

    public List<network.pb_reward_info> hero_rewards_info_s;
    public List<network.pb_reward_info> other_rewards_info_s;


    public uint status; //0-未领取，1-已领取

    public uint activity_id;

    #region 精彩活动

    public uint model_id;
    public string title;
    public string sub_title;
    public string desc;
    public string condition_type;
    public List<int> achieve_condition_param1s;
    public int achieve_condition_param2s;

    #endregion

    /// <summary>
    /// Leaves every field at its default: activity_type is 0 and the strings and lists are null.
    /// </summary>
    public ActivityInfo()
    {

    }

    public ActivityInfo(network.recharge_activity_info info)
    {
        activity_type = 1;
        icon = string.Empty;
        phase = info.phase;
        amount = info.amount;
        progress = info.progress;
        // For recharge messages, type is fixed at 1 here rather than read from the message.
        type = 1;
        // The reward lists are the message's own list references, so a change made through one is
        // seen through the other.
        hero_rewards_info_s = info.hero_rewards_info_s;
        other_rewards_info_s = info.other_rewards_info_s;
        status = info.status;
        activity_id = info.activity_id;
    }

    public ActivityInfo(network.festival_recharge_activity_info info)
    {
        activity_type = 2;
        icon = info.icon;
        phase = string.Empty;
        amount = string.Empty;
        progress = info.progress;
        type = info.type;
        hero_rewards_info_s = info.hero_rewards_info_s;
        other_rewards_info_s = info.other_rewards_info_s;
        status = info.status;
        activity_id = info.activity_id;
    }

    public ActivityInfo(network.wonderful_activity_info info)
    {
        activity_type = 3;
        icon = string.Empty;
        phase = string.Empty;
        amount = string.Empty;
        progress = info.progress;
        type = info.type;
        // Wonderful activities have no hero list: it is null, and their single reward list goes
        // into other_rewards_info_s. Code that reads hero rewards must handle null for
        // activity_type 3.
        hero_rewards_info_s = null;
        model_id = info.model_id;
        other_rewards_info_s = info.rewards_info_s;
        status = info.status;
        activity_id = info.activity_id;
        title = info.title;
        sub_title = info.sub_title;
        desc = info.desc;
        condition_type = info.condition_type;
        achieve_condition_param1s = info.achieve_condition_param1s;
        achieve_condition_param2s = info.achieve_condition_param2s;
    }
}
