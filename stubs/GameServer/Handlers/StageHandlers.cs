// Stand-in for the game server's story stages (see Server.cs): the lineup, entering a stage, its
// kills and end (stars, rewards, progress, attempts, energy), sweeps, the chapter star chests and the
// attempts and sweeps bought (BuyTipsWin's flags 1, 2 and 11).
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class StageState
    {
        /// <summary>Attempts used today by stage (all nightmare stages count under 12001), and free sweeps used and bought.</summary>
        public readonly Dictionary<uint, uint> Times = new Dictionary<uint, uint>();
        public uint SweepsUsed, SweepsBought;
        public DateTime Day = DateTime.UtcNow.Date;
        /// <summary>The stage being fought (0 none) and its kills answered so far.</summary>
        public int Battle;
        public readonly HashSet<uint> Killed = new HashSet<uint>();

        public void NewDay()
        {
            if (Day == DateTime.UtcNow.Date) return;
            Day = DateTime.UtcNow.Date;
            Times.Clear();
            SweepsUsed = SweepsBought = 0;
        }
    }

    public static class StageHandlers
    {
        const int Elite = 10001, Nightmare = 12001;

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p => { p.Get<StageState>().NewDay(); SendTimes(p); });
            // A normal or elite stage's bought attempts (extra the stage) give back attempts used; bought sweeps are free sweeps.
            BuyHandlers.Effects[1] = BuyHandlers.Effects[BuyHandlers.EliteStage] = (p, num, extra) =>
            {
                StageState st = p.Get<StageState>();
                st.NewDay();
                uint used;
                st.Times.TryGetValue(TimesKey((int)extra), out used);
                st.Times[TimesKey((int)extra)] = (uint)Math.Max(0, (int)used - num);
                SendTimes(p);
            };
            BuyHandlers.Effects[11] = (p, num, extra) =>
            {
                StageState st = p.Get<StageState>();
                st.NewDay();
                st.SweepsBought += (uint)num;
                SendTimes(p);
            };
            Handlers.On(ProtoNameIds.CS_HERO_IN_WAR_LIST_REQUEST, (Session s, cs_hero_in_war_list_request req) =>
            {
                Player p = s.Player;
                string err = req.in_war_s.Count == 0 ? "至少要有一个英雄出战" : null;
                foreach (pb_hero_in_war w in req.in_war_s)
                {
                    if (p.FindHero(w.uuid) == null || w.pos < 1 || w.pos > 3) err = "英雄不存在";
                }
                if (err != null)
                {
                    s.Send(ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY, new sc_hero_in_war_list_reply { result = 1, err_msg = Player.Bytes(err) });
                    return;
                }
                p.InWar.Clear();
                foreach (pb_hero_in_war w in req.in_war_s) p.InWar[w.pos] = w.uuid;
                sc_heroes_in_war inWar = new sc_heroes_in_war();
                foreach (KeyValuePair<uint, string> pos in p.InWar) inWar.heroes.Add(new hero_in_war { pos = pos.Key, uuid = pos.Value });
                p.Send(ProtoNameIds.SC_HEROES_IN_WAR, inWar);
                s.Send(ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY, new sc_hero_in_war_list_reply { result = 0, err_msg = new byte[0] });
            });
            Handlers.On(ProtoNameIds.CS_TUITU_ENTER, (Session s, cs_tuitu_enter req) =>
            {
                Player p = s.Player;
                StageState st = p.Get<StageState>();
                st.NewDay();
                int id = (int)req.tuitu_id;
                bool ok = id != FirstBattleHandlers.TuituId && GameConfig.base_tuitu.ContainsKey(id) && CanEnter(p, id)
                    && p.Energy >= Row(id).requires["energy"] && TimesLeft(p, id) > 0;
                st.Battle = ok ? id : 0;
                st.Killed.Clear();
                s.Send(ProtoNameIds.SC_TUITU_ENTER_BACK, new sc_tuitu_enter_back { tuitu_id = ok ? (uint)id : 0 });
            });
            Handlers.On(ProtoNameIds.CS_TUITU_SCENE_PASS, (Session s, cs_tuitu_scene_pass req) => { });
            Handlers.On(ProtoNameIds.CS_TUITU_KILL_MONSTER, (Session s, cs_tuitu_kill_monster req) =>
            {
                StageState st = s.Player.Get<StageState>();
                if (st.Battle == 0 || !st.Killed.Add(req.id)) return;
                _unit_of_base_tuitu row = Row(st.Battle);
                int n = Math.Max(1, MonsterCount(row));
                sc_tuitu_kill_monster_back back = new sc_tuitu_kill_monster_back { id = req.id, add_money = (uint)(row.reward_sum_gold / n), add_exp = (uint)(row.reward_sum_exp / n) };
                // The boss drops the stage's items in chests: soul stones (class 1401) in a hero chest.
                if (req.type == 3)
                {
                    foreach (int item in Drops(row)) if (GameConfig.items[item].cls == 1401) back.add_hero++; else back.add_item++;
                }
                s.Send(ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK, back);
            });
            Handlers.On(ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK, (Session s, cs_tuitu_kill_monster_check req) => End(s.Player, req));
            Handlers.On(ProtoNameIds.CS_TUITU_SWEEP, (Session s, cs_tuitu_sweep req) => Sweep(s.Player, (int)req.tuitu_id, (int)req.times));
            Handlers.On(ProtoNameIds.CS_DRAW_CHAPTER_REWARDS_REQUEST, (Session s, cs_draw_chapter_rewards_request req) =>
            {
                Player p = s.Player;
                int key = (int)(req.chapter * 1000 + req.star);
                uint status;
                p.Chests.TryGetValue(key, out status);
                sc_draw_chapter_rewards_reply reply = new sc_draw_chapter_rewards_reply { result = status == 1 ? 0u : 1u, err_msg = new byte[0] };
                if (status != 1)
                {
                    reply.err_msg = Player.Bytes(status == 2 ? "奖励已领取" : "星数不足，无法领取");
                    s.Send(ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY, reply);
                    return;
                }
                p.Chests[key] = 2;
                // Each reward as given (the client shows the list of what each became).
                foreach (RewardItem item in GameConfig.instance_chapter_star_rewards[key].rewards.reward_items)
                {
                    pb_reward_info got = p.Grant(item);
                    reply.reward_info_s.Add(got);
                    pb_reward_info_1_d final = new pb_reward_info_1_d();
                    final.pb_reward_info_s.Add(got);
                    reply.final_reward_info_1_d.Add(final);
                }
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_UPDATE_CHAPTER, new sc_update_chapter { chapter_unit = p.ChapterUnit(req.chapter) });
                s.Send(ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY, reply);
            });
        }

        static _unit_of_base_tuitu Row(int id)
        {
            return GameConfig.base_tuitu[id];
        }

        static uint TimesKey(int id)
        {
            return id >= Nightmare ? Nightmare : (uint)id;
        }

        public static int TimesLeft(Player p, int id)
        {
            uint used;
            p.Get<StageState>().Times.TryGetValue(TimesKey(id), out used);
            return (id >= Nightmare ? 10 : Row(id).requires["times"]) - (int)used;
        }

        /// <summary>The client's own rule (MyBattleData.CanEnterBattle): level, the normal stage required, then progress.</summary>
        public static bool CanEnter(Player p, int id)
        {
            _unit_of_base_tuitu row = Row(id);
            int need;
            if (row.requires.TryGetValue("player_level", out need) && need > p.Level) return false;
            if (row.requires.TryGetValue("pass_tuitu_id", out need) && need > p.NormalId) return false;
            if (id < Elite) return row.cls < p.NormalCls || id - 1 <= p.NormalId;
            if (id < Nightmare) return row.cls < p.EliteCls || id - 1 <= p.EliteId;
            return id - 1 <= p.NightmareId;
        }

        static int MonsterCount(_unit_of_base_tuitu row)
        {
            int n = 0;
            foreach (int pass in row.passes) n += GameConfig.tuitu_step.ContainsKey(pass) ? GameConfig.tuitu_step[pass].monster_id.Length : 0;
            return n;
        }

        /// <summary>The items a win drops: one of each the stage shows.</summary>
        static List<int> Drops(_unit_of_base_tuitu row)
        {
            List<int> items = new List<int>();
            foreach (KeyValuePair<string, int[]> kv in row.rewards_in_client)
            {
                foreach (int id in kv.Value) if (kv.Key == "item" && GameConfig.items.ContainsKey(id)) items.Add(id);
            }
            return items;
        }

        /// <summary>Stars by the time taken, as BattleWin shows them: over grade[0] one, over grade[1] two, else three.</summary>
        public static uint Stars(_unit_of_base_tuitu row, uint seconds)
        {
            return seconds > row.grade[0] ? 1u : seconds > row.grade[1] ? 2u : 3u;
        }

        /// <summary>flag 1 a win, 0 a loss, 2 left from the pause menu (nothing to show).</summary>
        static void End(Player p, cs_tuitu_kill_monster_check req)
        {
            StageState st = p.Get<StageState>();
            int id = st.Battle;
            st.Battle = 0;
            if (id == 0 || req.flag == 2) return;
            _unit_of_base_tuitu row = Row(id);
            sc_tuitu_kill_monster_check_back back = new sc_tuitu_kill_monster_check_back { total_time = req.total_time };
            if (req.flag == 1)
            {
                back.star = Stars(row, req.total_time);
                back.total_money = (uint)row.reward_sum_gold;
                back.total_exp = (uint)row.reward_sum_exp;
                back.reward_list.AddRange(Win(p, id, row.reward_sum_gold, row.reward_sum_exp));
                uint old;
                if (!p.Stars.TryGetValue((uint)id, out old) || old < back.star) p.Stars[(uint)id] = back.star;
                Progress(p, id);
                if (id < Elite) p.Count("battle");
                p.SendBaseInfo();
                SendTuitu(p);
                SendTimes(p);
            }
            p.Send(ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK, back);
        }

        /// <summary>What one won fight or sweep gives: energy and an attempt spent, gold, player exp (the energy), hero exp, the drops.</summary>
        static List<pb_reward_info> Win(Player p, int id, int gold, int heroExp)
        {
            int energy = Row(id).requires["energy"];
            p.PayEnergy(energy);
            StageState st = p.Get<StageState>();
            uint used;
            st.Times.TryGetValue(TimesKey(id), out used);
            st.Times[TimesKey(id)] = used + 1;
            p.AddGold(gold);
            p.AddExp(energy);
            foreach (string uuid in p.InWar.Values) AddHeroExp(p, p.FindHero(uuid), heroExp);
            List<pb_reward_info> list = new List<pb_reward_info>();
            foreach (int item in Drops(Row(id))) list.Add(p.Grant(1, item, 1));
            return list;
        }

        /// <summary>Hero exp up to the player's level along hero_level (exp to the next level).</summary>
        static void AddHeroExp(Player p, hero h, int n)
        {
            if (h == null) return;
            h.exp += (ulong)n;
            while (h.lv < p.Level && GameConfig.hero_level.ContainsKey((int)h.lv) && h.exp >= (ulong)GameConfig.hero_level[(int)h.lv].exp)
            {
                h.exp -= (ulong)GameConfig.hero_level[(int)h.lv].exp;
                h.lv++;
                Player.RefreshHero(h);
            }
            p.SendHero(h);
        }

        /// <summary>A first win moves the mode's progress on; the chapter is that of the next stage when there is one.</summary>
        static void Progress(Player p, int id)
        {
            int next = GameConfig.base_tuitu.ContainsKey(id + 1) ? Row(id + 1).cls : Row(id).cls;
            if (id < Elite && id > p.NormalId) { p.NormalId = (uint)id; p.NormalCls = (uint)next; }
            else if (id >= Elite && id < Nightmare && id > p.EliteId) { p.EliteId = (uint)id; p.EliteCls = (uint)next; }
            else if (id >= Nightmare && id > p.NightmareId) { p.NightmareId = (uint)id; p.NightmareCls = (uint)next; }
            // The chapter's chests open as the stars of its boss stages reach them.
            int chapter = Row(id).cls, stars = 0;
            foreach (KeyValuePair<uint, uint> kv in p.Stars)
            {
                if (GameConfig.base_tuitu.ContainsKey((int)kv.Key) && Row((int)kv.Key).cls == chapter && Row((int)kv.Key).repeat) stars += (int)kv.Value;
            }
            bool changed = false;
            foreach (object o in GameConfig.instance_chapter_star_rewards.Keys)
            {
                int key = (int)o;
                if (key / 1000 == chapter && key % 1000 <= stars && !p.Chests.ContainsKey(key)) { p.Chests[key] = 1; changed = true; }
            }
            if (changed) p.Send(ProtoNameIds.SC_UPDATE_CHAPTER, new sc_update_chapter { chapter_unit = p.ChapterUnit((uint)chapter) });
        }

        /// <summary>Sweeps a stage won with three stars: free sweeps first, then sweep tickets (500012).</summary>
        static void Sweep(Player p, int id, int times)
        {
            StageState st = p.Get<StageState>();
            st.NewDay();
            uint star;
            string err = null;
            int free = FreeSweeps(p);
            if (times < 1 || !GameConfig.base_tuitu.ContainsKey(id) || !p.Stars.TryGetValue((uint)id, out star) || star < 3) err = "获得3星才能扫荡";
            else if (p.Energy < times * Row(id).requires["energy"]) err = "体力不足";
            else if (TimesLeft(p, id) < times) err = "剩余次数不足";
            else if (free + p.CountOf(500012) < times) err = "扫荡次数不足";
            if (err != null)
            {
                p.Tips(err);
                return;
            }
            int fromFree = Math.Min(free, times);
            st.SweepsUsed += (uint)fromFree;
            p.TakeItem(500012, times - fromFree);
            _unit_of_base_tuitu row = Row(id);
            sc_tuitu_sweep_reward reward = new sc_tuitu_sweep_reward();
            for (int i = 0; i < times; i++)
            {
                pb_tuitu_sweep_reward one = new pb_tuitu_sweep_reward();
                one.info.Add(new pb_reward_info { type = 3, num = (uint)row.reward_sum_gold });
                one.info.Add(new pb_reward_info { type = 7, num = (uint)row.requires["energy"] });
                one.info.Add(new pb_reward_info { type = 5, num = (uint)row.reward_sum_exp });
                one.info.AddRange(Win(p, id, row.reward_sum_gold, row.reward_sum_exp));
                reward.list.Add(one);
            }
            if (id < Elite) p.Count("battle", times);
            p.SendBaseInfo();
            SendTimes(p);
            p.Send(ProtoNameIds.SC_TUITU_SWEEP_REWARD, reward);
            // A sweep triggers the mystery shop (base_vip: "扫荡触发神秘商店").
            ShopHandlers.TriggerMysteryShop(p);
        }

        static void SendTuitu(Player p)
        {
            sc_tuitu_update tuitu = new sc_tuitu_update
            {
                tuitu_id = p.NormalId, tuitu_cls = p.NormalCls, elite_tuitu_id = p.EliteId, elite_passed_cls = p.EliteCls,
                nightmare_tuitu_id = p.NightmareId, nightmare_cls = p.NightmareCls,
            };
            foreach (KeyValuePair<uint, uint> star in p.Stars) tuitu.star_list.Add(new pb_tuitu_star { tuitu_id = star.Key, star = star.Value });
            p.Send(ProtoNameIds.SC_TUITU_UPDATE, tuitu);
        }

        /// <summary>Attempts used today and the free sweeps left.</summary>
        static void SendTimes(Player p)
        {
            StageState st = p.Get<StageState>();
            sc_tuitu_times_update times = new sc_tuitu_times_update();
            foreach (KeyValuePair<uint, uint> kv in st.Times) times.times_list.Add(new pb_tuitu_times { tuitu_id = kv.Key, times = kv.Value });
            p.Send(ProtoNameIds.SC_TUITU_TIMES_UPDATE, times);
            p.Send(ProtoNameIds.SC_TUITU_SWEEP_TIMES, new sc_tuitu_sweep_times { times = (uint)FreeSweeps(p) });
        }

        /// <summary>The VIP level's free sweeps and those bought, less those used today.</summary>
        static int FreeSweeps(Player p)
        {
            StageState st = p.Get<StageState>();
            int free = GameConfig.base_vip.ContainsKey(p.Vip) ? GameConfig.base_vip[p.Vip].tuitu_sweep_times : 0;
            return Math.Max(0, free + (int)st.SweepsBought - (int)st.SweepsUsed);
        }
    }
}
