// Stand-in for the game server's hero features (see Server.cs): phase, skill upgrades and skill
// points, summoning from soul stones, stars, strengthening with mobs, rebirth and talents (exp
// potions are the bag's). What phases, strengthening and rebirths give a hero is a HeroBonuses
// part of its attributes (Player.RefreshHero), computed from its phase, lv2 and star.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class HeroHandlers
    {
        public const int SkillPointSeconds = 3600;
        public const float MaxSkillPoint = 10;
        static readonly Random _random = new Random();

        /// <summary>When the next skill point comes (regained while below the maximum).</summary>
        public class State
        {
            public long SkillPointAt = Player.Now;
        }

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p => SendSkillPoint(p));
            Player.HeroBonuses.Add(Bonus);
            Handlers.On(ProtoNameIds.CS_HERO_UPGRADE_PHASE_REQUEST, (Session s, cs_hero_upgrade_phase_request req) => Phase(s.Player, req));
            Handlers.On(ProtoNameIds.CS_HERO_SKILL_UPGRADE_REQUEST, (Session s, cs_hero_skill_upgrade_request req) => Skill(s.Player, req));
            Handlers.On(ProtoNameIds.CS_CREATE_HERO_REQUEST, (Session s, cs_create_hero_request req) => Create(s.Player, req));
            Handlers.On(ProtoNameIds.CS_HERO_UPGRADE_STAR_REQUEST, (Session s, cs_hero_upgrade_star_request req) => Star(s.Player, req));
            Handlers.On(ProtoNameIds.CS_HERO_STRENGTHEN, (Session s, cs_hero_strengthen req) => Strengthen(s.Player, req));
            Handlers.On(ProtoNameIds.CS_HERO_METEMPSYCHOSIS, (Session s, cs_hero_metempsychosis req) => Reborn(s.Player, req));
            Handlers.On(ProtoNameIds.CS_CHOOSE_HERO_TALENT_REQUEST, (Session s, cs_choose_hero_talent_request req) =>
            {
                string err = Talent(s.Player, req.hero_id, (int)req.skill_id, true);
                s.Player.Send(ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY, new sc_choose_hero_talent_reply { result = err == null ? 0u : 1u, err_msg = Player.Bytes(err), request_mark = req.request_mark });
            });
            Handlers.On(ProtoNameIds.CS_TRUCE_HERO_TALENT_REQUEST, (Session s, cs_truce_hero_talent_request req) =>
            {
                string err = Talent(s.Player, req.hero_id, (int)req.skill_id, false);
                s.Player.Send(ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY, new sc_truce_hero_talent_reply { result = err == null ? 0u : 1u, err_msg = Player.Bytes(err), request_mark = req.request_mark });
            });
        }

        /// <summary>
        /// Each phase passed keeps what its six slots (heroes_equipments) give; each strengthen level
        /// adds 10% of the row's hp, attack and armour at the hero's level; each rebirth passed (a
        /// base_hero_metempsychosis row below its star) adds that row's add_* for its cls.
        /// </summary>
        static void Bonus(hero h)
        {
            for (uint phase = 0; phase < h.phase; phase++)
            {
                if (!GameConfig.heroes_equipments.ContainsKey((int)(h.id * 1000 + phase))) continue;
                foreach (int item in GameConfig.heroes_equipments[(int)(h.id * 1000 + phase)].pos)
                {
                    if (!GameConfig.items.ContainsKey(item)) continue;
                    foreach (KeyValuePair<string, BuffVO> a in GameConfig.items[item].attributes) GearHandlers.Add(h, a.Key, a.Value.value);
                }
            }
            _unit_of_heroes row = GameConfig.heroes[(int)h.id];
            GearHandlers.Add(h, "hp", (row.hp + row.hp_grow * (h.lv - 1)) * 0.1f * h.lv2);
            GearHandlers.Add(h, "att", (row.att + row.att_grow * (h.lv - 1)) * 0.1f * h.lv2);
            GearHandlers.Add(h, "arm", (row.arm + row.arm_grow * (h.lv - 1)) * 0.1f * h.lv2);
            int cls = (int)h.cls;
            foreach (_unit_of_base_hero_metempsychosis r in GameConfig.base_hero_metempsychosis.Values)
            {
                if (r.requir[1] >= h.star || !r.add_hp.ContainsKey(cls)) continue;
                GearHandlers.Add(h, "hp", r.add_hp[cls]);
                GearHandlers.Add(h, "att", r.add_att[cls]);
                GearHandlers.Add(h, "arm", r.add_arm[cls]);
                GearHandlers.Add(h, "ma", r.add_ma[cls]);
                GearHandlers.Add(h, "md", r.add_md[cls]);
            }
        }

        /// <summary>The hero becomes its category's row of another star.</summary>
        static void ToStar(hero h, int id)
        {
            h.id = (uint)id;
            h.star = (uint)GameConfig.heroes[id].star;
            Player.RefreshHero(h);
        }

        #region phase
        /// <summary>With all six slots of its phase worn, a hero keeps what they give and goes to the next phase (the change told is against the hero without them).</summary>
        static void Phase(Player p, cs_hero_upgrade_phase_request req)
        {
            hero h = p.FindHero(req.uuid_main ?? "");
            string err = h == null ? "英雄不存在" : !GameConfig.heroes_equipments.ContainsKey((int)(h.id * 1000 + h.phase + 1)) ? "英雄已达到最高品阶！"
                : h.items.Count < 6 ? "装备穿戴整齐才能升阶哟！" : null;
            sc_hero_upgrade_phase_reply reply = new sc_hero_upgrade_phase_reply { result = err == null ? 0u : 1u, err_msg = Player.Bytes(err) };
            if (err == null)
            {
                h.items.Clear();
                Player.RefreshHero(h);
                hero before = GearHandlers.Copy(h);
                h.phase++;
                Player.RefreshHero(h);
                reply.attribute_change = GearHandlers.Change(before, h);
                p.SendHero(h);
            }
            p.Send(ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY, reply);
        }
        #endregion

        #region skills
        /// <summary>Regains skill points by time and tells the client the countdown; with send, the points too.</summary>
        public static void SendSkillPoint(Player p, bool send = true)
        {
            State st = p.Get<State>();
            long now = Player.Now;
            while (p.SkillPoint < MaxSkillPoint && now >= st.SkillPointAt + SkillPointSeconds)
            {
                p.SkillPoint = Math.Min(MaxSkillPoint, p.SkillPoint + 1);
                st.SkillPointAt += SkillPointSeconds;
            }
            if (p.SkillPoint >= MaxSkillPoint) st.SkillPointAt = now;
            if (send) p.Send(ProtoNameIds.SC_UPDATE_HERO_SKILL_POINT, new sc_update_hero_skill_point { skill_point = p.SkillPoint });
            p.Send(ProtoNameIds.SC_HERO_SKILL_POINT_CONTROL_INFO, new sc_hero_skill_point_control_info
            {
                is_countdown = p.SkillPoint < MaxSkillPoint, nearest_balance_time = (uint)(st.SkillPointAt + SkillPointSeconds - now), max_skill_point = (uint)MaxSkillPoint,
            });
        }

        /// <summary>
        /// skill_id is the group × 1000 (DataSkill.Id). A learned skill goes up a level for a skill point
        /// and skill_upgrade's gold (row: its slot × 1000 + level), up to the hero's level + 10.
        /// </summary>
        static void Skill(Player p, cs_hero_skill_upgrade_request req)
        {
            SendSkillPoint(p, false);
            hero h = p.FindHero(req.hero_id ?? "");
            int group = (int)(req.skill_id / 1000);
            int slot = h == null ? -1 : Array.IndexOf(GameConfig.hero_category[GameConfig.heroes[(int)h.id].category].skill_list, group) + 1;
            int at = h == null ? -1 : h.skills.FindIndex(k => k / 1000 == group);
            int lv = at < 0 ? 0 : (int)(h.skills[at] % 1000);
            _unit_of_skill_upgrade row = slot > 0 && GameConfig.skill_upgrade.ContainsKey(slot * 1000 + lv) ? GameConfig.skill_upgrade[slot * 1000 + lv] : null;
            string err = at < 0 || row == null ? "技能未开啟" : row.max_flag ? "该技能已达到最高级"
                : lv >= h.lv + 10 ? string.Format("英雄达到{0}级才能提升该技能！", lv - 9)
                : p.SkillPoint < 1 ? "技能点不足" : !p.PayGold(row.gold) ? "金币不足" : null;
            if (err == null)
            {
                p.SkillPoint -= 1;
                h.skills[at] = (uint)(group * 1000 + lv + 1);
                p.SendHero(h);
                p.SendBaseInfo();
                SendSkillPoint(p);
            }
            p.Send(ProtoNameIds.SC_HERO_SKILL_UPGRADE_REPLY, new sc_hero_skill_upgrade_reply { result = err == null ? 0u : 1u, err_msg = Player.Bytes(err), request_mark = req.request_mark });
        }
        #endregion

        #region summon and stars
        /// <summary>A category's hero from soul_stone_cost of its soul stones, once.</summary>
        static void Create(Player p, cs_create_hero_request req)
        {
            int category = (int)req.category;
            _unit_of_hero_category c = GameConfig.hero_category.ContainsKey(category) ? GameConfig.hero_category[category] : null;
            string err = c == null ? "英雄不存在" : p.Heroes.Exists(h => GameConfig.heroes[(int)h.id].category == category) ? "已拥有该英雄"
                : !p.TakeItem(c.soul_stone, c.soul_stone_cost) ? "灵魂石不足" : null;
            if (err == null) p.AddHero(c.target_hero_id);
            p.Send(ProtoNameIds.SC_CREATE_HERO_REPLY, new sc_create_hero_reply { result = err == null ? 0u : 1u, err_msg = Player.Bytes(err) });
        }

        /// <summary>
        /// Up to 6 stars, for hero_upgrade_star[star] soul stones (and its gold and diamonds): the hero
        /// becomes its category's next star (category × 100 + star).
        /// </summary>
        static void Star(Player p, cs_hero_upgrade_star_request req)
        {
            hero h = p.FindHero(req.hero_1_uuid ?? "");
            _unit_of_heroes row = h == null ? null : GameConfig.heroes[(int)h.id];
            _unit_of_hero_upgrade_star cost = h == null || !GameConfig.hero_upgrade_star.ContainsKey((int)h.star) ? null : GameConfig.hero_upgrade_star[(int)h.star];
            int next = row == null ? 0 : row.category * 100 + (int)h.star + 1;
            string err = cost == null || h.star >= 6 || !GameConfig.heroes.ContainsKey(next) ? "英雄已经满星！"
                : p.CountOf(GameConfig.hero_category[row.category].soul_stone) < cost.soul_stone_cost ? "英雄升星需要的灵魂石不足！"
                : (long)p.Gold < cost.gold ? "金币不足" : (long)p.Diamond < cost.diamond ? "钻石不足" : null;
            sc_hero_upgrade_star_reply reply = new sc_hero_upgrade_star_reply { result = err == null ? 0u : 1u, err_msg = Player.Bytes(err), new_hero_uuid = "" };
            if (err == null)
            {
                p.TakeItem(GameConfig.hero_category[row.category].soul_stone, cost.soul_stone_cost);
                p.PayGold(cost.gold);
                p.PayDiamond(cost.diamond);
                reply.old_hero_base_id = h.id;
                ToStar(h, next);
                reply.new_hero_base_id = h.id;
                reply.new_hero_uuid = h.uuid;
                p.SendHero(h);
                p.SendBaseInfo();
            }
            p.Send(ProtoNameIds.SC_HERO_UPGRADE_STAR_REPLY, reply);
        }
        #endregion

        #region strengthen
        /// <summary>
        /// Feeds 1 to 4 mobs (hero_star_strengthen_point by star) to a hero for hero_strengthen[lv2] gold.
        /// The chance is their points over the level's points plus half the points kept from failures
        /// (exp2). Success: the next level (its phase first) and the skills its skill_cls opens;
        /// failure keeps the points.
        /// </summary>
        static void Strengthen(Player p, cs_hero_strengthen req)
        {
            hero h = p.FindHero(req.uuid_main ?? "");
            List<hero> subs = req.uuid_sub.ConvertAll(u => p.FindHero(u));
            _unit_of_hero_strengthen row = h == null ? null : GameConfig.hero_strengthen[(int)h.lv2];
            _unit_of_hero_strengthen next = h == null || !GameConfig.hero_strengthen.ContainsKey((int)h.lv2 + 1) ? null : GameConfig.hero_strengthen[(int)h.lv2 + 1];
            string err = next == null ? "英雄已经最强大了！" : h.phase < next.phase ? "英雄需要升阶后才能继续强化啦！"
                : subs.Count == 0 || subs.Count > 4 || subs.Exists(m => m == null || m == h || m.cls != RoleType.MOBS) ? "请放入副卡"
                : !p.PayGold(row.gold) ? "金币不足" : null;
            if (err != null)
            {
                p.Send(ProtoNameIds.SC_HERO_STRENGTHEN_RESULT, new sc_hero_strengthen_result { result = 2, err_msg = Player.Bytes(err), uuid_main = req.uuid_main ?? "" });
                return;
            }
            float points = 0;
            foreach (hero m in subs)
            {
                points += GameConfig.hero_star_strengthen_point[(int)m.star].point;
                p.Heroes.Remove(m);
                foreach (uint pos in new List<uint>(p.InWar.Keys)) if (p.InWar[pos] == m.uuid) p.InWar.Remove(pos);
                p.Send(ProtoNameIds.SC_DELETE_HERO, new sc_delete_hero { uuid = m.uuid });
            }
            sc_hero_strengthen_result r = new sc_hero_strengthen_result
            {
                uuid_main = h.uuid, err_msg = new byte[0], hp_old = h.hp, att_old = h.att, arm_old = h.arm, att_speed_old = h.att_speed, hero_lv2_old = h.lv2,
            };
            bool success = _random.NextDouble() * row.point < points + h.exp2 * 0.5;
            if (success)
            {
                h.lv2++;
                h.exp2 = 0;
                int[] skills = GameConfig.hero_category[GameConfig.heroes[(int)h.id].category].skill_list;
                foreach (int cls in next.skill_cls)
                {
                    if (cls <= skills.Length && !h.skills.Exists(k => k / 1000 == skills[cls - 1]))
                    {
                        h.skills.Add((uint)(skills[cls - 1] * 1000 + 1));
                        r.increase_skills.Add((uint)skills[cls - 1]);
                    }
                }
                if (GameConfig.hero_strengthen.ContainsKey((int)h.lv2 + 1))
                {
                    foreach (int cls in GameConfig.hero_strengthen[(int)h.lv2 + 1].skill_cls)
                    {
                        if (cls <= skills.Length && !h.skills.Exists(k => k / 1000 == skills[cls - 1])) r.next_level_increase_skills.Add((uint)skills[cls - 1]);
                    }
                }
                Player.RefreshHero(h);
            }
            else
            {
                h.exp2 += (ulong)points;
                r.success_rate_append = points * 0.5f / row.point;
            }
            r.result = success ? 0u : 1u;
            r.hero_exp2 = (uint)points;
            r.hp_new = h.hp;
            r.att_new = h.att;
            r.arm_new = h.arm;
            r.att_speed_new = h.att_speed;
            r.hero_lv2_new = h.lv2;
            p.SendHero(h);
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_HERO_STRENGTHEN_RESULT, r);
        }
        #endregion

        #region rebirth and talents
        /// <summary>
        /// base_hero_metempsychosis: the row whose requir (level, star, phase) the hero meets takes its
        /// cost and makes the hero its category's next star (with the row's add_*, see Bonus). The gear
        /// it wore comes back to the bag. Results: 1 not a hero, 2 level or phase, 3 cost, 4 star.
        /// </summary>
        static void Reborn(Player p, cs_hero_metempsychosis req)
        {
            hero h = p.FindHero(req.hero_uuid ?? "");
            sc_hero_metempsychosis_back back = new sc_hero_metempsychosis_back();
            _unit_of_base_hero_metempsychosis row = null;
            foreach (KeyValuePair<object, _unit_of_base_hero_metempsychosis> r in GameConfig.base_hero_metempsychosis)
            {
                if (h != null && r.Value.requir[1] == h.star) { row = r.Value; back.flag = (uint)(int)r.Key; }
            }
            int next = h == null ? 0 : GameConfig.heroes[(int)h.id].category * 100 + (int)h.star + 1;
            back.result = h == null || h.cls == RoleType.MOBS ? 1u : row == null || !GameConfig.heroes.ContainsKey(next) ? 4u
                : h.lv < row.requir[0] || h.phase < row.requir[2] ? 2u : 0u;
            for (int i = 0; back.result == 0 && i < row.cost_type.Length; i++)
            {
                if (row.cost_type[i] == "item" ? p.CountOf(row.cost_param[i][0]) < row.cost_param[i][1] : (long)p.Gold < row.cost_param[i][1]) back.result = 3;
            }
            if (back.result == 0)
            {
                for (int i = 0; i < row.cost_type.Length; i++)
                {
                    if (row.cost_type[i] == "item") p.TakeItem(row.cost_param[i][0], row.cost_param[i][1]);
                    else p.PayGold(row.cost_param[i][1]);
                }
                foreach (pb_hero_item item in h.items) back.list.Add(p.Grant(1, (int)item.id, 1));
                h.items.Clear();
                ToStar(h, next);
                p.SendHero(h);
                p.SendBaseInfo();
            }
            p.Send(ProtoNameIds.SC_HERO_METEMPSYCHOSIS_BACK, back);
        }

        /// <summary>
        /// A talent is an item of cls 13xx that a six-star hero wears (one at a time; the one it wore
        /// goes back to the bag), or takes off back to the bag. null when done, else why not.
        /// </summary>
        static string Talent(Player p, string uuid, int itemId, bool choose)
        {
            hero h = p.FindHero(uuid ?? "");
            if (h == null || h.cls == RoleType.MOBS) return "英雄不存在";
            if (!choose)
            {
                if (!h.talents.Remove((uint)itemId)) return "英雄没有该天赋";
                p.AddItem(itemId, 1);
            }
            else
            {
                if (h.star < 6) return "英雄达到6星后开啟天赋能力，并有小宠物终身相伴哦";
                if (!GameConfig.items.ContainsKey(itemId) || GameConfig.items[itemId].cls / 100 != 13 || !p.TakeItem(itemId, 1)) return "没有该天赋";
                foreach (uint old in h.talents) p.AddItem((int)old, 1);
                h.talents.Clear();
                h.talents.Add((uint)itemId);
            }
            p.SendHero(h);
            return null;
        }
        #endregion
    }
}
