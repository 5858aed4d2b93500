// Stand-in for the game server's guilds (see Server.cs): search, create, join (at once, or asked for
// and answered by a leader), jobs, kick, leave and disband, the guild's info; its daily boss, which
// members fight in turns (GuildBattleScene reports the damage), and the guild shop (shop_flag 9),
// paid in the prestige the boss gives.
using System;
using System.Collections.Generic;
using System.Linq;
using network;

namespace GameServer
{
    /// <summary>A member's part in the boss raid: the day, fight time and heroes' HP (thousandths) left, prestige.</summary>
    public class GuildFighter
    {
        public long Day = -1;
        public float LeftTime;
        public readonly Dictionary<string, uint> Hps = new Dictionary<string, uint>();
        public uint Prestige;
        /// <summary>Damage reported in the fight under way (the client counts it from the fight's start); -1 out of a fight.</summary>
        public int Attacked = -1;
        /// <summary>Applicants this player's client has been told of (GuildChatController keeps them until answered).</summary>
        public readonly HashSet<string> Told = new HashSet<string>();
    }

    public static class GuildHandlers
    {
        /// <summary>Privileges of base_guild_job as the windows read them: join review, notice, kick, appoint, disband, answer applicants, leave, icon.</summary>
        public const int Review = 1, Notice = 2, Kick = 3, Appoint = 4, Disband = 5, Answer = 6, Leave = 7, Icon = 8;
        /// <summary>A member's time against the boss a day, in seconds.</summary>
        public const int FightSeconds = 300;
        public const uint ShopFlag = 9, PrestigeCost = 8, PrestigeReward = 20;

        public static void Register()
        {
            Player.Granters[PrestigeReward] = (p, id, n) => p.Get<GuildFighter>().Prestige += (uint)n;
            ShopHandlers.Stocks[ShopFlag] = p => ShopHandlers.StarPriced(PrestigeCost, 100);
            ShopHandlers.Payers[PrestigeCost] = (p, n) =>
            {
                GuildFighter f = p.Get<GuildFighter>();
                if (f.Prestige < n) return false;
                f.Prestige -= (uint)n;
                Guild g = Of(p.Session.Server, p);
                if (g != null) SendBoss(g, p);
                return true;
            };
            LoginHandlers.Pushes.Add(p =>
            {
                Guild g = Of(p.Session.Server, p);
                p.Get<GuildFighter>().Told.Clear();
                if (g == null) return;
                SendBoss(g, p);
                Tell(p.Session.Server, g);
            });
            Handlers.On(ProtoNameIds.CS_SEARCH_GUILD, (Session s, cs_search_guild req) =>
            {
                sc_search_guild_back res = new sc_search_guild_back();
                foreach (Guild g in s.Server.Guilds)
                    if (req.name != "" && g.Name.Contains(req.name)) res.list.Add(g.ToInfo());
                s.Player.Send(ProtoNameIds.SC_SEARCH_GUILD_BACK, res);
            });
            Handlers.On(ProtoNameIds.CS_GUILD_CREATE, (Session s, cs_guild_create req) =>
            {
                Player p = s.Player;
                string name = (req.guild_name ?? "").Trim();
                _unit_of_base_guild row = GameConfig.base_guild[1];
                string error = p.GuildId != 0 ? "你已经加入了公会" : name == "" ? "公会名称不能为空"
                    : s.Server.Guilds.Exists(o => o.Name == name) ? "公会名称已存在"
                    : req.cost_type == 2 ? (p.PayDiamond(row.diamond) ? null : "钻石不足") : (p.PayGold(row.gold) ? null : "金币不足");
                if (error == null)
                {
                    ulong id = 1;
                    foreach (Guild o in s.Server.Guilds) id = Math.Max(id, o.Id + 1);
                    Guild g = new Guild { Id = id, Name = name, Icon = "G1", MasterName = p.Name };
                    s.Server.Guilds.Add(g);
                    Join(s.Server, g, p, 1);
                }
                p.Send(ProtoNameIds.SC_GUILD_CREATE_BACK, new sc_guild_create_back { result = error == null ? 1u : 0u, err_msg = error ?? "" });
            });
            // flag 1 asks to join (at once where anyone may join), 0 takes the request back.
            Handlers.On(ProtoNameIds.CS_GUILD_JOIN_REQUEST, (Session s, cs_guild_join_request req) =>
            {
                Player p = s.Player;
                Guild g = s.Server.Guilds.Find(o => o.Id == req.guild_id);
                string msg;
                if (g == null) msg = "公会不存在";
                else if (p.GuildId != 0) msg = "请先退出现在的公会";
                else if (req.flag == 0)
                {
                    Withdraw(s.Server, p);
                    msg = "已撤销申请";
                }
                else if (g.Members.Count >= g.MemberMax) msg = "公会成员已满";
                else if (g.Monitorial == 0)
                {
                    Join(s.Server, g, p, 3);
                    msg = "成功加入公会" + g.Name;
                }
                else
                {
                    Withdraw(s.Server, p);
                    g.Applicants.Add(p.Uuid);
                    p.RequestGuildId = (uint)g.Id;
                    p.SendBaseInfo();
                    Tell(s.Server, g);
                    msg = "申请已发送，请等待审核";
                }
                p.Send(ProtoNameIds.SC_GUILD_JOIN_REQUEST_BACK, new sc_guild_join_request_back { msg = msg });
            });
            // choise 1 accepts, 2 rejects. Results: 1 accepted, 2 rejected, 3 in another guild, 4 taken back, 5 no privilege.
            Handlers.On(ProtoNameIds.CS_GUILD_JOIN_RESPONSE, (Session s, cs_guild_join_response req) =>
            {
                Player p = s.Player, q = Find(s.Server, req.player_uuid);
                Guild g = Of(s.Server, p);
                uint result = g == null || !Can(g, p, Answer) ? 5u : q == null ? 4u : q.GuildId != 0 ? 3u : !g.Applicants.Contains(q.Uuid) ? 4u : req.choise == 1 ? 1u : 2u;
                if (result == 1 && g.Members.Count >= g.MemberMax)
                {
                    p.Tips("公会成员已满");
                    result = 2;
                }
                if (result <= 2) Withdraw(s.Server, q);
                if (result == 1) Join(s.Server, g, q, 3);
                p.Get<GuildFighter>().Told.Remove(req.player_uuid);
                p.Send(ProtoNameIds.SC_GUILD_JOIN_RESPONSE_BACK, new sc_guild_join_response_back { player_uuid = req.player_uuid, result = result });
            });
            Handlers.On(ProtoNameIds.CS_GUILD_INFO_QUERY, (Session s, cs_guild_info_query req) =>
            {
                Guild g = Of(s.Server, s.Player);
                if (g != null) SendInfo(s.Server, g, s.Player);
            });
            Handlers.On(ProtoNameIds.CS_GUILD_LEAVE, (Session s, cs_guild_leave req) =>
            {
                Player p = s.Player;
                Guild g = Of(s.Server, p);
                bool ok = g != null && Can(g, p, Leave);
                if (ok) Remove(s.Server, g, p);
                p.Send(ProtoNameIds.SC_GUILD_LEAVE, new sc_guild_leave { result = ok ? 0u : 1u });
            });
            // Every member is told the guild is gone; applicants' requests lapse.
            Handlers.On(ProtoNameIds.CS_GUILD_DISBAND, (Session s, cs_guild_disband req) =>
            {
                Player p = s.Player;
                Guild g = Of(s.Server, p);
                if (g == null || !Can(g, p, Disband))
                {
                    p.Send(ProtoNameIds.SC_GUILD_DISBAND, new sc_guild_disband { result = 1 });
                    return;
                }
                s.Server.Guilds.Remove(g);
                foreach (string uuid in g.Applicants.ToArray()) Withdraw(s.Server, Find(s.Server, uuid));
                foreach (string uuid in g.Members.ToArray())
                {
                    Player q = Find(s.Server, uuid);
                    if (q == null) continue;
                    q.GuildId = 0;
                    q.SendBaseInfo();
                    q.Send(ProtoNameIds.SC_GUILD_DISBAND, new sc_guild_disband { result = 0 });
                }
            });
            // Only a member of a lower job (a higher number) may be kicked.
            Handlers.On(ProtoNameIds.CS_GUILD_KICK, (Session s, cs_guild_kick req) =>
            {
                Player p = s.Player, q = Find(s.Server, req.player_uuid);
                Guild g = Of(s.Server, p);
                bool ok = g != null && q != null && g.Jobs.ContainsKey(q.Uuid) && Can(g, p, Kick) && g.Jobs[q.Uuid] > g.Jobs[p.Uuid];
                if (ok) Remove(s.Server, g, q);
                p.Send(ProtoNameIds.SC_GUILD_KICK_BACK, new sc_guild_kick_back { result = ok ? 0u : 1u });
            });
            // A job between the appointer's and the lowest, for a member below the appointer; deputies up to vice_max.
            Handlers.On(ProtoNameIds.CS_GUILD_APPOINT_JOB, (Session s, cs_guild_appoint_job req) =>
            {
                Player p = s.Player, q = Find(s.Server, req.player_uuid);
                Guild g = Of(s.Server, p);
                string error = g == null || !Can(g, p, Appoint) ? "没有权限"
                    : q == null || !g.Jobs.ContainsKey(q.Uuid) ? "该玩家不在公会中"
                    : g.Jobs[q.Uuid] <= g.Jobs[p.Uuid] || req.job_id <= g.Jobs[p.Uuid] || !GameConfig.base_guild_job.ContainsKey((int)req.job_id) ? "没有权限"
                    : req.job_id == 2 && Count(g, 2) >= GameConfig.base_guild[g.Level].vice_max ? "副会长人数已满" : null;
                if (error == null)
                {
                    g.Jobs[q.Uuid] = req.job_id;
                    SendInfoAll(s.Server, g);
                }
                p.Send(ProtoNameIds.SC_GUILD_APPOINT_JOB, new sc_guild_appoint_job { result = error == null ? 0u : 1u, msg = error ?? "" });
            });
            // Each part changes only with its privilege.
            Handlers.On(ProtoNameIds.CS_GUILD_BASE_INFO_MODIFY, (Session s, cs_guild_base_info_modify req) =>
            {
                Player p = s.Player;
                Guild g = Of(s.Server, p);
                if (g == null || g.Id != req.id) return;
                if (Can(g, p, Icon) && !string.IsNullOrEmpty(req.icon)) g.Icon = req.icon;
                if (Can(g, p, Notice)) g.Notice = req.announcement ?? "";
                if (Can(g, p, Review) && req.monitorial_type <= 1) g.Monitorial = req.monitorial_type;
                p.Send(ProtoNameIds.SC_GUILD_BASE_INFO_MODIFY, new sc_guild_base_info_modify());
                SendInfoAll(s.Server, g);
            });
            // Diamonds for as much guild exp (base_guild diamond); exp past the level's need raises the level.
            Handlers.On(ProtoNameIds.CS_GUILD_PROMOTE_LEVEL, (Session s, cs_guild_promote_level req) =>
            {
                Player p = s.Player;
                Guild g = Of(s.Server, p);
                if (g == null) return;
                _unit_of_base_guild row = GameConfig.base_guild[g.Level];
                if (row.exp <= 0 || !p.PayDiamond(row.diamond))
                {
                    p.Tips(row.exp <= 0 ? "公会已满级" : "钻石不足");
                    return;
                }
                g.Exp += row.diamond;
                while (GameConfig.base_guild[g.Level].exp > 0 && g.Exp >= GameConfig.base_guild[g.Level].exp && GameConfig.base_guild.ContainsKey(g.Level + 1))
                {
                    g.Exp -= GameConfig.base_guild[g.Level].exp;
                    g.Level++;
                }
                p.SendBaseInfo();
                SendInfoAll(s.Server, g);
            });
            // Results: 0 in, 1 no time left, 2 the boss is down, 3 not the hour, 4 heroes not allowed.
            Handlers.On(ProtoNameIds.CS_GUILD_TUITU_ENTER, (Session s, cs_guild_tuitu_enter req) =>
            {
                Player p = s.Player;
                Guild g = Of(s.Server, p);
                if (g == null) return;
                GuildFighter f = Fighter(p);
                Boss(g);
                uint result = !Open(g) ? 3u : g.BossHp == 0 ? 2u : f.LeftTime <= 0 ? 1u : Allowed(p, f, req.heros) ? 0u : 4u;
                if (result == 0)
                {
                    f.Attacked = 0;
                    SendBoss(g, p);
                }
                p.Send(ProtoNameIds.SC_GUILD_TUITU_ENTER_BACK, new sc_guild_tuitu_enter_back { result = result });
            });
            Handlers.On(ProtoNameIds.CS_GUILD_TUITU_ATTACK, (Session s, cs_guild_tuitu_attack req) =>
            {
                Guild g = Of(s.Server, s.Player);
                if (g == null) return;
                Hit(g, s.Player, req.boss_hp_attack, req.left_time, req.hero_hps);
                s.Player.Send(ProtoNameIds.SC_GUILD_TUITU_BOSS_HP, BossHp(g));
            });
            // A fight that did damage earns the tier's reward (ini); the blow that downs the boss its killer's reward too.
            Handlers.On(ProtoNameIds.CS_GUILD_TUITU_END, (Session s, cs_guild_tuitu_end req) =>
            {
                Player p = s.Player;
                Guild g = Of(s.Server, p);
                if (g == null) return;
                GuildFighter f = Fighter(p);
                if (f.Attacked < 0) return;
                _unit_of_guild_battle row = GameConfig.guild_battle[90000 + g.BossLevel];
                bool alive = g.BossHp > 0;
                Hit(g, p, req.boss_hp_attack, req.left_time, req.hero_hps);
                bool dealt = f.Attacked > 0;
                f.Attacked = -1;
                if (dealt) p.Grant(row.ini);
                if (alive && g.BossHp == 0) p.Grant(row.killer);
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_GUILD_TUITU_END_BACK, new sc_guild_tuitu_end_back());
                foreach (string uuid in g.Members)
                {
                    Player q = Find(s.Server, uuid);
                    if (q != null) SendBoss(g, q);
                }
            });
        }

        public static Guild Of(Server server, Player p)
        {
            return p.GuildId == 0 ? null : server.Guilds.Find(g => g.Id == p.GuildId);
        }

        public static Player Find(Server server, string uuid)
        {
            foreach (Player q in server.Players.Values)
                if (q.Uuid == uuid) return q;
            return null;
        }

        /// <summary>The player's job in the guild (0 when in none).</summary>
        public static uint JobOf(Server server, Player p)
        {
            Guild g = Of(server, p);
            uint job;
            return g != null && g.Jobs.TryGetValue(p.Uuid, out job) ? job : 0;
        }

        public static bool Can(Guild g, Player p, int privilege)
        {
            uint job;
            return g.Jobs.TryGetValue(p.Uuid, out job) && Array.IndexOf(GameConfig.base_guild_job[(int)job].privileges, privilege) >= 0;
        }

        private static int Count(Guild g, uint job)
        {
            int n = 0;
            foreach (uint j in g.Jobs.Values) if (j == job) n++;
            return n;
        }

        private static void Join(Server server, Guild g, Player p, uint job)
        {
            Withdraw(server, p);
            g.Members.Add(p.Uuid);
            g.Jobs[p.Uuid] = job;
            p.GuildId = (uint)g.Id;
            p.SendBaseInfo();
            SendBoss(g, p);
            SendInfoAll(server, g);
            if (Can(g, p, Answer)) Tell(server, g);
        }

        private static void Remove(Server server, Guild g, Player p)
        {
            g.Members.Remove(p.Uuid);
            g.Jobs.Remove(p.Uuid);
            p.GuildId = 0;
            p.SendBaseInfo();
            SendInfoAll(server, g);
        }

        /// <summary>Takes back the player's request to join, if any.</summary>
        private static void Withdraw(Server server, Player p)
        {
            if (p == null || p.RequestGuildId == 0) return;
            Guild g = server.Guilds.Find(o => o.Id == p.RequestGuildId);
            if (g != null) g.Applicants.Remove(p.Uuid);
            p.RequestGuildId = 0;
            p.SendBaseInfo();
        }

        /// <summary>Tells the guild's online leaders of the applicants their clients don't know of yet.</summary>
        private static void Tell(Server server, Guild g)
        {
            foreach (string uuid in g.Members)
            {
                Player q = Find(server, uuid);
                if (q == null || q.Session == null || !Can(g, q, Answer)) continue;
                foreach (string a in g.Applicants)
                {
                    Player applicant = Find(server, a);
                    if (applicant != null && q.Get<GuildFighter>().Told.Add(a))
                        q.Send(ProtoNameIds.SC_GUILD_JOIN_NOTICE, new sc_guild_join_notice { player_name = applicant.Name, player_uuid = a });
                }
            }
        }

        private static void SendInfo(Server server, Guild g, Player p)
        {
            sc_guild_info_query info = new sc_guild_info_query
            {
                name = g.Name, member_num = (uint)g.Members.Count, member_max = (uint)g.MemberMax, announcement = g.Notice, icon = g.Icon,
                monitorial_type = g.Monitorial, camp = 1, level = (uint)g.Level, exp = (uint)g.Exp,
            };
            // Members by power, the strongest first (the first to join first on a tie).
            foreach (Player q in g.Members.ConvertAll(uuid => Find(server, uuid)).FindAll(q => q != null).OrderByDescending(RankHandlers.Power))
            {
                string uuid = q.Uuid;
                info.member_list.Add(new pb_guild_member_info { job = g.Jobs[uuid], player_name = q.Name, player_level = (uint)q.Level, fighting = RankHandlers.Power(q), player_uuid = uuid, player_icon = q.Icon, pvp_rank = q.Get<Standing>().ArenaRank });
            }
            foreach (int id in GameConfig.base_guild_job[(int)g.Jobs[p.Uuid]].privileges) info.privilege_list.Add(new pb_guild_privilege { privilege_id = (uint)id });
            p.Send(ProtoNameIds.SC_GUILD_INFO_QUERY, info);
        }

        private static void SendInfoAll(Server server, Guild g)
        {
            foreach (string uuid in g.Members)
            {
                Player q = Find(server, uuid);
                if (q != null && q.Session != null) SendInfo(server, g, q);
            }
        }

        #region boss
        /// <summary>The boss's full HP: its monster's.</summary>
        private static int BossTotal(Guild g)
        {
            return (int)GameConfig.monsters[GameConfig.guild_battle[90000 + g.BossLevel].boss_id].hp;
        }

        /// <summary>A new day brings the boss back at full HP, one level up if it was downed.</summary>
        private static void Boss(Guild g)
        {
            long day = Player.Now / 86400;
            if (g.BossDay != day)
            {
                if (g.BossHp == 0 && GameConfig.guild_battle.ContainsKey(90001 + g.BossLevel)) g.BossLevel++;
                g.BossHp = -1;
                g.BossDay = day;
            }
            if (g.BossHp < 0) g.BossHp = BossTotal(g);
        }

        /// <summary>A new day gives the member the day's fight time and heroes at full HP.</summary>
        private static GuildFighter Fighter(Player p)
        {
            GuildFighter f = p.Get<GuildFighter>();
            long day = Player.Now / 86400;
            if (f.Day != day)
            {
                f.Day = day;
                f.LeftTime = FightSeconds;
                f.Hps.Clear();
            }
            return f;
        }

        private static bool Open(Guild g)
        {
            double now = DateTime.Now.TimeOfDay.TotalSeconds;
            return now >= g.RaidFrom && now < g.RaidTo;
        }

        /// <summary>At least one hero, each the player's own, of level 30 and strengthen 4 (CrusadeSquadController's limits), alive.</summary>
        private static bool Allowed(Player p, GuildFighter f, List<hero_in_war> heroes)
        {
            int n = 0;
            foreach (hero_in_war w in heroes)
            {
                if (string.IsNullOrEmpty(w.uuid)) continue;
                hero h = p.FindHero(w.uuid);
                uint hp;
                if (h == null || h.lv < 30 || h.lv2 < 4 || f.Hps.TryGetValue(w.uuid, out hp) && hp == 0) return false;
                n++;
            }
            return n > 0;
        }

        /// <summary>Takes a report of the fight under way: the damage since the fight began, time and HP left.</summary>
        private static void Hit(Guild g, Player p, uint attacked, uint leftTime, List<pb_guild_tuitu_hero_hp> hps)
        {
            GuildFighter f = Fighter(p);
            if (f.Attacked < 0) return;
            Boss(g);
            int damage = Math.Min(Math.Max(0, (int)attacked - f.Attacked), g.BossHp);
            f.Attacked = Math.Max(f.Attacked, (int)attacked);
            g.BossHp -= damage;
            f.LeftTime = Math.Min(f.LeftTime, leftTime);
            foreach (pb_guild_tuitu_hero_hp h in hps)
                if (p.FindHero(h.uuid) != null) f.Hps[h.uuid] = Math.Min(h.hp, 1000u);
        }

        private static sc_guild_tuitu_boss_hp BossHp(Guild g)
        {
            return new sc_guild_tuitu_boss_hp { boss_hp_total = (uint)BossTotal(g), boss_hp_attack = (uint)(BossTotal(g) - g.BossHp) };
        }

        /// <summary>The raid as the member sees it: the boss, the member's time, heroes and prestige, and the hours (seconds from now).</summary>
        private static void SendBoss(Guild g, Player p)
        {
            Boss(g);
            GuildFighter f = Fighter(p);
            float now = (float)DateTime.Now.TimeOfDay.TotalSeconds, day = now >= g.RaidTo ? 86400 : 0;
            sc_guild_tuitu_update update = new sc_guild_tuitu_update
            {
                boss_level = (uint)g.BossLevel, boss_hp_left = (uint)g.BossHp, boss_hp_total = (uint)BossTotal(g), left_time = f.LeftTime, guild_currency = f.Prestige,
                start_time = Open(g) ? 0 : g.RaidFrom + day - now, end_time = g.RaidTo + day - now,
            };
            foreach (KeyValuePair<string, uint> h in f.Hps) update.hero_hps.Add(new pb_guild_tuitu_hero_hp { uuid = h.Key, hp = h.Value });
            p.Send(ProtoNameIds.SC_GUILD_TUITU_UPDATE, update);
            p.Send(ProtoNameIds.SC_GUILD_TUITU_BOSS_HP, BossHp(g));
        }
        #endregion
    }
}
