/*
 * Runs the client's fair PvP flow against a second connected player, the Peer, that speaks the
 * wire protocol directly, with GameFixture.Server holding both sides' state. FairHours rewrites
 * the config's time windows for the length of a using block. Each step of FairPvpMatchAndBattle
 * waits for the message or label of the step before it: matching, then the hero draft, battle
 * start, moves and skills, the result, the shop and the board. GatesAndFairRules checks the entry
 * gates and the rules window. Server state is read under GameFixture.Server.Lock.
 */
using System;
using network;
using Xunit;

[Collection("Game")]
public class SyncPvpTests
{
    /// <summary>
    /// Path prefixes of UI objects, joined with child paths for Client and Program.Find; "(Clone)"
    /// is the name Unity gives an instantiated prefab.
    /// </summary>
    const string Synch = "SynchPvpWin(Clone)/Background/Content/SubPanel/", Ladder = "HighLadderWin(Clone)/Background/Content/",
        Lineup = "HighLadderLineup(Clone)/", Battle = "SyncPvpBattleWin(Clone)/Background/", Result = "HighLadderResult(Clone)/Background/";

    // base_fair_pvp's periods, for a test, as a window that holds now (the whole day) or one that
    // does not (half an hour, twelve hours off); both the client (TimeUtils) and the server
    // stand-in read these rows. The rows are given back at the end.
    sealed class FairHours : IDisposable
    {
        /// <summary>
        /// Holds each row's original begin and end time under its base_fair_pvp key, so Dispose can
        /// put them back.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<int, string[]> _was = new System.Collections.Generic.Dictionary<int, string[]>();

        public FairHours(bool open)
        {
            // The closed window is twelve hours from now. At 9 o'clock it is (9+12)%24 = 21,
            // giving "21:00"–"21:30"; at 13 o'clock it is "1:00"–"1:30", with no leading zero.
            string off = (DateTime.Now.Hour + 12) % 24 + ":";
            foreach (int key in GameConfig.base_fair_pvp.Keys)
            {
                _unit_of_base_fair_pvp row = GameConfig.base_fair_pvp[key];
                // Saved before the row is overwritten; Dispose relies on this copy.
                _was[key] = new[] { row.begin_time, row.end_time };
                row.begin_time = open ? "00:00" : off + "00";
                row.end_time = open ? "23:59" : off + "30";
            }
        }

        public void Dispose()
        {
            foreach (var was in _was)
            {
                // Restores only the keys that were present when the object was built.
                GameConfig.base_fair_pvp[was.Key].begin_time = was.Value[0];
                GameConfig.base_fair_pvp[was.Key].end_time = was.Value[1];
            }
        }
    }

    // A hero of the lineup's list, confirmed.
    static void Pick(int i)
    {
        // The lineup grid may still be loading, so the test waits for it before finding it.
        Client.WaitFor(Lineup + "Lineup/Content/SubPanel/Panel");
        UnityEngine.Transform grid = Program.Find(Lineup + "Lineup/Content/SubPanel/Panel").transform;
        // Sends OnClick straight to the i-th child of the grid, picking the hero by index rather
        // than by path.
        UICamera.Notify(grid.GetChild(i).gameObject, "OnClick", null);
        // Gives the confirm window time to open before its OK is clicked.
        Client.Frames(0.2f);
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
    }

    [Fact]
    public void FairPvpMatchAndBattle()
    {
        // FairHours is disposed after the peer, so the open hours last until the peer's connection
        // is closed.
        using (new FairHours(true))
        using (Peer peer = new Peer())
        {
            // Seeds 100 fair points; the shop check further down counts on this starting sum.
            Client.EnterCity(p => p.Get<GameServer.Standing>().FairPoint = 100);
            WindowManager.GetInstance().OpenWindow("SynchPvpWin");
            Client.Click(Synch + "FairPvp/ButtonEnter");
            Client.WaitFor(Ladder + "Right/ButtonMatching");
            Client.Click(Ladder + "Right/ButtonMatching");
            Client.WaitFor("HighLadderWaitWin(Clone)/Background/TextTime");
            Client.Frames(0.5f);
            // The client is already waiting in the queue when the peer asks for a match, so a
            // result of 1 is expected at once.
            peer.Send(ProtoNameIds.CS_FAIR_FIGHTING_MATCH, new cs_fair_fighting_match { flag = 0 });
            Assert.Equal(1u, peer.Read<sc_fair_fighting_match>(ProtoNameIds.SC_FAIR_FIGHTING_MATCH).result);
            peer.Send(ProtoNameIds.CS_FAIR_PREPARE_FIGHTING, new cs_fair_prepare_fighting());
            Client.WaitFor(Lineup + "TitleBar/TextTime", 30);
            Assert.True(Client.Until(() => Client.Label(Lineup + "TitleBar/TextTime").StartsWith("剩余选人时间")), Client.Screen());
            System.Collections.Generic.List<hero> mine;
            // The lock keeps the server from changing the peer's heroes while the test reads them.
            lock (GameFixture.Server.Lock) mine = GameServer.SyncPvpHandlers.FairHeroes(peer.Player);
            Pick(0);
            sc_update_fair_hero_in_war picks = peer.Read<sc_update_fair_hero_in_war>(ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR);
            // After the client's first pick, exactly one hero is in the war.
            Assert.Single(picks.list);
            cs_fair_choose_hero choose = new cs_fair_choose_hero();
            choose.list.Add(new pb_hero_fair_pvp { uuid = mine[0].uuid, pos = 1 });
            choose.list.Add(new pb_hero_fair_pvp { uuid = mine[1].uuid, pos = 2 });
            peer.Send(ProtoNameIds.CS_FAIR_CHOOSE_HERO, choose);
            // Once the peer has chosen, the countdown label shows again; the client then makes its
            // second and third picks.
            Assert.True(Client.Until(() => Client.Label(Lineup + "TitleBar/TextTime").StartsWith("剩余选人时间")), Client.Screen());
            Pick(0);
            Pick(0);
            // The filter skips the earlier updates and waits for the one that lists all three
            // picks.
            Assert.Equal(3, peer.Read<sc_update_fair_hero_in_war>(ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR, u => u.list.Count == 3).list.Count);
            // The same message is reused, so the second send carries positions 1, 2 and 3.
            choose.list.Add(new pb_hero_fair_pvp { uuid = mine[2].uuid, pos = 3 });
            peer.Send(ProtoNameIds.CS_FAIR_CHOOSE_HERO, choose);
            peer.Read<sc_fair_enter_notice>(ProtoNameIds.SC_FAIR_ENTER_NOTICE);
            cs_enter_and_quit enter = new cs_enter_and_quit { flag = 1, leader_hero_uuid = mine[0].uuid, map_type = "", battle_type = 2 };
            for (int i = 0; i < 3; i++) enter.hero_uuid_list.Add(mine[i].uuid);
            peer.Send(ProtoNameIds.CS_ENTER_AND_QUIT, enter);
            peer.Read<sc_battle_begin>(ProtoNameIds.SC_BATTLE_BEGIN);
            // Moves and skills are sent only after the battle has started and the client's blood
            // shows full.
            Assert.True(Client.Until(() => Client.Label(Battle + "Role1/BloodBg/TextBlood") == "100.00 %" && SyncPvpData.Instance.IsSyncPvpStart), Client.Screen());
            // The peer's moves and hits reach the client; the client's attack reaches the peer.
            cs_move_point move = new cs_move_point { pos_start = new pb_battle_point { pos_x = 4 }, speed = 5 };
            move.move_path.Add(new pb_battle_point { pos_x = 1, pos_z = 2 });
            peer.Send(ProtoNameIds.CS_MOVE_POINT, move);
            peer.Send(ProtoNameIds.CS_USE_SKILL, new cs_use_skill { flag = 1, target_player_uuid = GameData.PLAYER_DATA.PlayerUuid });
            Assert.True(Client.Until(() => Client.Label(Battle + "Role1/BloodBg/TextBlood") != "100.00 %"), Client.Screen());
            // A skill of the peer's leader that hurts its rival: its buffs and the hit reach the client.
            string hit = Client.Label(Battle + "Role1/BloodBg/TextBlood");
            // Both k and k/1000 are looked up in _skills; for k = 101001 that is 101001, then 101.
            // The first skill whose config has gain_rival entries is taken, and Find gives 0 if
            // none match.
            uint skill = mine[0].skills.Find(k => Array.Exists(new[] { (int)k, (int)k / 1000 }, g => GameConfig._skills.ContainsKey(g) && GameConfig._skills[g].gain_rival?.Count > 0));
            peer.Send(ProtoNameIds.CS_USE_SKILL, new cs_use_skill { flag = 2, skill_id = skill, target_player_uuid = GameData.PLAYER_DATA.PlayerUuid });
            // The buff is reported back to the peer with the client as the one it hits.
            Assert.Equal(GameData.PLAYER_DATA.PlayerUuid, peer.Read<sc_buff_vo>(ProtoNameIds.SC_BUFF_VO).def_player_uuid);
            Assert.True(Client.Until(() => Client.Label(Battle + "Role1/BloodBg/TextBlood") != hit), Client.Screen());
            Client.Click(Battle + "JoyType/ButtonNormal");
            // The filter picks out the result of the client's own normal attack from among the
            // peer's other skill results.
            Assert.True(peer.Read<sc_skill_use_result>(ProtoNameIds.SC_SKILL_USE_RESULT, r => r.att_player_uuid == GameData.PLAYER_DATA.PlayerUuid).result);
            // The peer leaves: the client wins, 3 points of score and 20 of honour.
            peer.Send(ProtoNameIds.CS_ENTER_AND_QUIT, new cs_enter_and_quit { flag = 2 });
            Assert.Equal("[ffeba7]积分：[-][fff6d7]+3[-]", Client.Label(Result + "Content/TextScore"));
            Assert.Equal("[ffeba7]荣誉：[-][fff6d7]+20[-]", Client.Label(Result + "Content/TextGlory"));
            Client.Click(Result + "ButtonBar/ButtonReturn");
            // The honour buys in the fair shop.
            Client.Click(Ladder + "Right/ButtonShop");
            const string shop = "FairShopWin(Clone)/Background/";
            // 120 is the 100 fair points seeded at entry plus the 20 honour from the win.
            Assert.Equal("120", Client.Label(shop + "ButtonBar/TextMedal"));
            // Item1 in the grid is taken to be FairShopItemList[0], so its cost_num is the price
            // that is charged.
            int cost = (int)GameData.SHOP_DATA.FairShopItemList[0].cost_num;
            Client.Click(shop + "Content/SubPanel/GridList/Item1");
            Client.Click("ItemBuyInfo(Clone)/Background/ButtonBar/ButtonBuy");
            Assert.True(Client.Until(() => Client.Label(shop + "ButtonBar/TextMedal") == (120 - cost).ToString()), Client.Screen());
            Client.Click(shop + "TitleBar/ButtonClose");
            // The board ranks the winner first; the loser's icon shows the heroes it fought with.
            Assert.Equal("[521a04]青铜组：[-]3", Client.Label(Ladder + "Left/SubPanel/GridList/A_0/TextScore"));
            Client.Click(Ladder + "Left/SubPanel/GridList/A_1/PlayerIcon");
            // The power shown for the loser equals the fighting value of the peer's first hero.
            Assert.Equal(mine[0].fighting.ToString(), Client.Label("HighLadderAttribute(Clone)/Background/Content/SubPanel/Panel/Power/TextPower"));
            Client.Click("HighLadderAttribute(Clone)/Mask");
            Client.Click("HighLadderWin(Clone)/ButtonClose");
        }
    }

    // Outside base_fair_pvp's hours fair PvP shows the code's own tip; the ladder stays not open;
    // the fair rules list the reward groups.
    [Fact]
    public void GatesAndFairRules()
    {
        // The city is entered before the hours are closed, so only the fair PvP button sees them
        // closed.
        Client.EnterCity();
        using (new FairHours(false))
        {
            WindowManager.GetInstance().OpenWindow("SynchPvpWin");
            Client.Click(Synch + "FairPvp/ButtonEnter");
            Assert.Equal("活动未开始", Client.Label("TextTips(Clone)/Background/Content/TextTips"));
        }
        // The tip is dismissed after Dispose, so the hours are already back to their original
        // values for the rest of the test.
        Client.Click("TextTips(Clone)/Mask");
        Client.Click(Synch + "HighLadder/ButtonEnter");
        Assert.Equal("功能尚未開放！", Client.Label("TextTips(Clone)/Background/Content/TextTips"));
        Client.Click("TextTips(Clone)/Mask");
        Client.Click(Synch + "FairPvp/Icon");
        Assert.Equal("传说组：", Client.Label("FairRuleWin(Clone)/Background/Content/SubPanel/RankList/item001"));
        Client.Click("FairRuleWin(Clone)/Mask");
        Client.Click("SynchPvpWin(Clone)/ButtonClose");
        // The ladder window was never opened through the gated button, so closing the PvP window
        // leaves none.
        Assert.Null(Program.Find("HighLadderWin(Clone)"));
    }
}
