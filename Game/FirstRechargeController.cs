/*
 * Runs the recharge and activity window, which lists activity tabs and tracks the selected one.
 * SetParam reads the selected id and a mode, and picks a default through ResetActivityId when the
 * id is 0. Init then builds ActivityIds before the window component is added. While the window is
 * open, the main, chat and 2D scene windows are removed, and Dispose adds them back. Every data
 * event and reply handler subscribed in Init is removed in Dispose, and each update only refreshes
 * the window if it exists.
 */
using UnityEngine;
using System.Collections.Generic;

public class FirstRechargeController : ControllerBase
{  
    private FirstRechargeWin _mono;    
    
    /// <summary>
    /// ActivityId and ActivityIds share one id scheme: 0 for first recharge, uint.MaxValue for the
    /// VIP reward entry, 100000000 for the recharge event, otherwise an activity_id from the event
    /// maps.
    /// </summary>
    public uint ActivityId;
    public List<uint> ActivityIds;
    /// <summary>
    /// Mode 0 builds tabs from first recharge, VIP, recharge event, wonderful and festival data;
    /// any other mode uses only WonderfulEventInfos1.
    /// </summary>
    protected uint _mode;

    public FirstRechargeController() 
    {
        _windowPath = new string[] { "Windows/FirstRechargeWin.prefab", "Windows/FirstRechargeScene.prefab" };
    } 

    public override int Layer 
    {
        get
        {  
            return 1;
        }
    }

    protected override void Init()
    {
        // Removed before base.Init; Dispose adds them back only when not yet disposed and the
        // window object exists.
        WindowManager.GetInstance().RemoveWindow("MainWin");
        WindowManager.GetInstance().RemoveWindow("ChatWin");
        WindowManager.GetInstance().RemoveWindow("MainScene2DWin");

        // Filled before base.Init, from the mode that SetParam set.
        SetActivityIds();

        base.Init();

        GameData.VIP_DATA.FirstRechargeListUpdated += (OnFirstRechargeListUpdate);
        GameData.VIP_DATA.FirstRechargeStateUpdated += (OnFirstRechargeStateUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY, OnDrawFirstRechargeBack);

        GameData.VIP_DATA.WonderfulAllUpdated += (OnWonderfulUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP, OnDrawWonderfulBack);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK, OnDrawVipBack);

        // Festival and recharge event updates reuse OnWonderfulUpdate, which refreshes the whole
        // window.
        GameData.VIP_DATA.FestivalRechargeAllUpdated += (OnWonderfulUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP, OnDrawFestivalBack);

        GameData.VIP_DATA.RechargeEventUpdated += (OnWonderfulUpdate);

        _mono = _mono_object.AddComponent<FirstRechargeWin>();
        _mono.Controller = this;
    }

    public override void Dispose() {
        // This guard keeps the three windows from being added back when the window object was
        // never built or disposal already happened.
        if (!_disposed && _mono_object != null) {
            WindowManager.GetInstance().AddWindow("MainWin");
            WindowManager.GetInstance().AddWindow("ChatWin");
            WindowManager.GetInstance().AddWindow("MainScene2DWin");                   
        }
        GameData.VIP_DATA.FirstRechargeListUpdated -= (OnFirstRechargeListUpdate);
        GameData.VIP_DATA.FirstRechargeStateUpdated -= (OnFirstRechargeStateUpdate);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY, OnDrawFirstRechargeBack);

        GameData.VIP_DATA.WonderfulAllUpdated -= (OnWonderfulUpdate);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP, OnDrawWonderfulBack);

        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK, OnDrawVipBack);

        GameData.VIP_DATA.FestivalRechargeAllUpdated -= (OnWonderfulUpdate);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP, OnDrawFestivalBack);

        GameData.VIP_DATA.RechargeEventUpdated -= (OnWonderfulUpdate);

        base.Dispose();
    }


    private void OnFirstRechargeListUpdate() {

        if (_mono != null)
        {
            _mono.UpdateRewardList();
        }
    }
    private void OnFirstRechargeStateUpdate()
    {

        if (_mono != null)
        {
            _mono.UpdateAll();
        }



    }

    private void OnWonderfulUpdate()
    {
        if (_mono != null)
        {
            _mono.UpdateAll();
        }
    }

    private void OnDrawFirstRechargeBack(object msg)
    {
        network.sc_draw_first_recharge_rewards_reply content = msg as network.sc_draw_first_recharge_rewards_reply;
        // The three activity draw replies follow one pattern: a non-zero result shows the server's
        // err_msg, and zero shows the reward items. The VIP reply below shows fixed text instead.
        if (content.result != 0)
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(content.err_msg));
        }
        else
        {
            TipsUtils.ShowItemTips(content.reward_info_s, null);            
        }
    }

    private void OnDrawWonderfulBack(object msg)
    {
        network.sc_draw_wonderful_activity_info_rep content = msg as network.sc_draw_wonderful_activity_info_rep;
        if (content.result != 0)
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(content.err_msg));
        }
        else
        {
            TipsUtils.ShowItemTips(content.reward_info_s, null);            
        }
    }

    private void OnDrawVipBack(object msg)
    {
        network.sc_common_drew_vip_reward_back content = msg as network.sc_common_drew_vip_reward_back;
        if (content.result != 0)
        {
            TipsUtils.ShowTextTips("领取错误");
        }
        else
        {
            TipsUtils.ShowItemTips(content.rewards, null);
        }
    }

    private void OnDrawFestivalBack(object msg)
    {
        network.sc_draw_festival_recharge_activity_info_rep content = msg as network.sc_draw_festival_recharge_activity_info_rep;
        if (content.result != 0)
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(content.err_msg));
        }
        else
        {
            TipsUtils.ShowItemTips(content.reward_info_s, null);
        }
    }

    public void SetActivityIds()
    {
        ActivityIds = new List<uint>();
        // Tabs are added in a fixed order: first recharge while FirstRechargeState is not 2, VIP
        // while next_vip_level is not -1, and the recharge event if it exists with status not 2.
        // Then every wonderful and every festival activity follows in enumeration order. For
        // example, state 2, next level 5, no event and one wonderful activity 7 gives
        // [uint.MaxValue, 7].
        if (_mode == 0)
        {
            if (GameData.VIP_DATA.FirstRechargeState != 2)
            {
                ActivityIds.Add(0);
            }
            if (GameData.VIP_DATA.VipRewardInfo.next_vip_level != -1)
            {
                ActivityIds.Add(uint.MaxValue);
            }
            if (GameData.VIP_DATA.RechargeEventInfo != null && GameData.VIP_DATA.RechargeEventInfo.status != 2)
            {
                ActivityIds.Add(100000000);
            }
            if (GameData.VIP_DATA.WonderfulEventInfos.Count > 0)
            {
                foreach (var item in GameData.VIP_DATA.WonderfulEventInfos)
                {
                    ActivityIds.Add(item.Value.activity_id);
                }            
            }
            if (GameData.VIP_DATA.FestivalEventInfos.Count > 0)
            {
                foreach (var item in GameData.VIP_DATA.FestivalEventInfos)
                {
                    ActivityIds.Add(item.Value.activity_id);
                }
            }
        }
        else
        {
            if (GameData.VIP_DATA.WonderfulEventInfos1.Count > 0)
            {
                foreach (var item in GameData.VIP_DATA.WonderfulEventInfos1)
                {
                    ActivityIds.Add(item.Value.activity_id);
                }
            }
        }
    }

    public void ResetActivityId()
    {
        // Chooses the first available tab by the same priority as SetActivityIds. A wonderful
        // activity is chosen by smallest sort_index and stored by its map key; festival takes the
        // first entry enumerated. With nothing available, the window is closed.
        if (_mode == 0)
        {
            if (GameData.VIP_DATA.FirstRechargeState != 2)
            {
                ActivityId = 0;
            }
            else if (GameData.VIP_DATA.VipRewardInfo.next_vip_level != -1)
            {
                ActivityId = uint.MaxValue;
            }
            else if (GameData.VIP_DATA.RechargeEventInfo != null && GameData.VIP_DATA.RechargeEventInfo.status != 2)
            {
                ActivityId = 100000000;
            }
            else if (GameData.VIP_DATA.WonderfulEventInfos.Count > 0)
            {
                // The strict comparison keeps the earlier entry on ties: sort_index values 3, 1, 1
                // select the first entry with 1.
                uint SortIndex = System.UInt32.MaxValue;

                foreach (var item in GameData.VIP_DATA.WonderfulEventInfos)
                {
                    if (item.Value.sort_index < SortIndex)
                    {
                        ActivityId = item.Key;
                        SortIndex = item.Value.sort_index;
                    }
                }
            }
            else if (GameData.VIP_DATA.FestivalEventInfos.Count > 0)
            {
                Dictionary<uint, network.festival_recharge_activity_info>.Enumerator iter = GameData.VIP_DATA.FestivalEventInfos.GetEnumerator();

                // The Count check above ensures MoveNext lands on an entry; which entry depends on
                // dictionary enumeration order.
                iter.MoveNext();
                ActivityId = iter.Current.Value.activity_id;
            }
            else
            {
                WindowManager.GetInstance().CloseWindow("FirstRechargeWin");
            }
        }
        else
        {
            if (GameData.VIP_DATA.WonderfulEventInfos1.Count > 0)
            {
                uint SortIndex = System.UInt32.MaxValue;

                foreach (var item in GameData.VIP_DATA.WonderfulEventInfos1)
                {
                    if (item.Value.sort_index < SortIndex)
                    {
                        ActivityId = item.Key;
                        SortIndex = item.Value.sort_index;
                    }
                }
            }
            else
            {
                WindowManager.GetInstance().CloseWindow("FirstRechargeWin");
            }
        }
    }

    public override void SetParam(object[] param) {
        // Both values are reset first, so missing params give mode 0 with a default tab. Elements
        // must be boxed uint, because unboxing a boxed int as uint throws.
        ActivityId = 0;
        _mode = 0;
        if (param != null && param.Length > 0) {
            ActivityId = (uint)param[0];
            if (param.Length > 1)
            {
                _mode = (uint)param[1];
            }
        }
        // A non-zero id is kept as given, without checking that it appears in ActivityIds.
        if (ActivityId == 0)
        {
            ResetActivityId();
        }
    }

    /// <summary>
    /// The mode travels with the id, so passing this back to SetParam restores the same tab set.
    /// </summary>
    public override object[] GetParam() {
        return new object[] { ActivityId, _mode };           
    }
}
