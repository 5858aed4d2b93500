// Stand-in for the game server's artifacts (神装, items of class 111 to 114, see Server.cs): the
// player's artifact bag, wearing and taking off on a hero's six slots (1-2 class 111, 3-4 112,
// 5 113, 6 114), strengthening by miraculous_strengthen, transferring a strengthen level, and
// forging by miraculous_compound.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class MiraculousState
    {
        public bool Seeded;
    }

    public static class MiraculousHandlers
    {
        public static Random Dice = new Random();
        private static readonly uint[] _slotClass = { 0, 111, 111, 112, 112, 113, 114 };

        public static void Register()
        {
            for (int cls = 111; cls <= 114; cls++) Player.ClassKeepers[cls] = (p, id, n) => { for (int i = 0; i < n; i++) p.AddMiraculous(id); };
            Player.HeroBonuses.Add(h =>
            {
                foreach (pb_hero_miraculous m in h.miraculous_list) Bonus(h, m.miraculous_info);
            });
            LoginHandlers.Pushes.Add(p =>
            {
                if (p.Get<MiraculousState>().Seeded) return;
                // A starting kit: five plain artifacts to forge or wear and stones to strengthen them.
                p.Get<MiraculousState>().Seeded = true;
                foreach (int id in new[] { 1110001, 1120001, 1130001, 1140001, 1110001 }) p.AddMiraculous(id);
                p.AddItem(500014, 10);
            });
            Handlers.On(ProtoNameIds.CS_USE_MIRACULOUS, (Session s, cs_use_miraculous req) =>
            {
                Player p = s.Player;
                hero h = p.FindHero(req.hero_uuid);
                miraculous m = Find(p, req.equipment_uuid);
                if (h == null || m == null || m.is_equiped == h.uuid || req.pos < 1 || req.pos > 6 || GameConfig.items[(int)m.id].cls != _slotClass[req.pos])
                {
                    p.Tips("无法穿戴这件神装");
                    return;
                }
                // One another hero wears moves over (the client asked the player first).
                hero other = m.is_equiped == "" ? null : p.FindHero(m.is_equiped);
                if (other != null && TakeOff(p, other, other.miraculous_list.Find(w => w.miraculous_info == m).pos))
                {
                    Player.RefreshHero(other);
                    p.SendHero(other);
                }
                TakeOff(p, h, req.pos);
                m.is_equiped = h.uuid;
                h.miraculous_list.Add(new pb_hero_miraculous { miraculous_info = m, pos = req.pos });
                Player.RefreshHero(h);
                p.Send(ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE, new sc_bag_miraculous_update { items = m });
                p.SendHero(h);
                p.Send(ProtoNameIds.SC_USE_MIRACULOUS_RESULT, new sc_use_miraculous_result());
            });
            Handlers.On(ProtoNameIds.CS_TAKE_OFF_MIRACULOUS, (Session s, cs_take_off_miraculous req) =>
            {
                Player p = s.Player;
                hero h = p.FindHero(req.hero_uuid);
                if (h == null || !TakeOff(p, h, req.pos))
                {
                    p.Tips("该位置没有神装");
                    return;
                }
                Player.RefreshHero(h);
                p.SendHero(h);
                p.Send(ProtoNameIds.SC_TAKE_OFF_MIRACULOUS_RESULT, new sc_take_off_miraculous_result());
            });
            Handlers.On(ProtoNameIds.CS_MIRACULOUS_STRENGTHEN, (Session s, cs_miraculous_strengthen req) =>
            {
                Player p = s.Player;
                miraculous m = Find(p, req.equipment_uuid);
                _unit_of_miraculous_strengthen row = m == null ? null : GameConfig.miraculous_strengthen[(int)m.strengthen_lv];
                string err = m == null ? "没有这件神装" : !GameConfig.miraculous_strengthen.ContainsKey((int)m.strengthen_lv + 1) ? "这件神装不能再继续强化了"
                    : Array.Exists(row.material_cost, c => p.CountOf(c[0]) < c[1]) ? "强化材料不足" : !p.PayGold(row.gold) ? "金币不足" : null;
                if (err != null)
                {
                    p.Tips(err);
                    p.Send(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT, new sc_miraculous_strengthen_result { result = 2, equipment_uuid = req.equipment_uuid, new_strengthen_lv = m == null ? 0 : m.strengthen_lv });
                    return;
                }
                foreach (int[] c in row.material_cost) p.TakeItem(c[0], c[1]);
                bool ok = Dice.NextDouble() < row.success_rate;
                if (ok) m.strengthen_lv++;
                Changed(p, m);
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT, new sc_miraculous_strengthen_result { result = ok ? 0u : 1u, equipment_uuid = m.uuid, new_strengthen_lv = m.strengthen_lv });
            });
            Handlers.On(ProtoNameIds.CS_MIRACULOUS_STRENGTHEN_TRANSFORM, (Session s, cs_miraculous_strengthen_transform req) =>
            {
                Player p = s.Player;
                miraculous from = Find(p, req.origin_equipment_uuid), to = Find(p, req.target_equipment_uuid);
                string err = from == null || to == null || from == to ? "没有这件神装" : from.strengthen_lv <= to.strengthen_lv ? "不能把强化等级转移到目标神装"
                    : !p.PayDiamond(GameConfig.miraculous_strengthen[(int)from.strengthen_lv].turn_cost) ? "钻石不足" : null;
                if (err != null)
                {
                    p.Tips(err);
                    p.Send(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT, new sc_miraculous_strengthen_transform_result { result = 1 });
                    return;
                }
                to.strengthen_lv = from.strengthen_lv;
                from.strengthen_lv = 0;
                Changed(p, from);
                Changed(p, to);
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT, new sc_miraculous_strengthen_transform_result { result = 0 });
            });
            Handlers.On(ProtoNameIds.CS_MIRACULOUS_COMPOUND, (Session s, cs_miraculous_compound req) => Compound(s.Player, req));
        }

        /// <summary>
        /// Forging: the artifacts must make up the formula's stars and counts (with its spirit and
        /// crystal for an advanced one). Success gives an artifact of the next star (an advanced one
        /// gives the artifact its spirit names) keeping the highest strengthen level among the
        /// materials; failure takes the gold and the first artifact and leaves the others.
        /// </summary>
        private static void Compound(Player p, cs_miraculous_compound req)
        {
            _unit_of_miraculous_compound row = GameConfig.miraculous_compound.ContainsKey((int)req.compound_id) ? GameConfig.miraculous_compound[(int)req.compound_id] : null;
            List<miraculous> mats = new List<miraculous>();
            Dictionary<int, int> need = new Dictionary<int, int>();
            if (row != null) foreach (int[] c in row.cost_equip_type) need[c[0]] = (need.ContainsKey(c[0]) ? need[c[0]] : 0) + c[1];
            foreach (pb_miraculous_compound c in req.material_list)
            {
                miraculous m = Find(p, c.item_uuid);
                int star = m == null ? -1 : GameConfig.items[(int)m.id].star;
                if (m != null && m.is_equiped == "" && !mats.Contains(m) && need.ContainsKey(star)) { mats.Add(m); need[star]--; }
            }
            bool advanced = row != null && row.type == 0;
            BagItem spirit = advanced && req.cost_spirit != null ? p.Items.Find(i => i.Uuid == req.cost_spirit.item_uuid && i.Id == row.cost_spirit) : null;
            BagItem crystal = advanced && req.cost_crystal != null ? p.Items.Find(i => i.Uuid == req.cost_crystal.item_uuid && i.Id == row.cost_crystal) : null;
            int reward = row == null ? 0 : advanced ? (spirit == null ? 0 : Named(GameConfig.items[spirit.Id].desc)) : Random(row.cost_equip_type[0][0] + 1);
            if (row == null || mats.Count != req.material_list.Count || new List<int>(need.Values).Exists(n => n != 0) || (advanced && crystal == null) || reward == 0 || !p.PayGold(row.cost_gold))
            {
                p.Tips(row != null && reward != 0 && (long)p.Gold < row.cost_gold ? "金币不足" : "锻造材料不符");
                p.Send(ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT, new sc_miraculous_compound_result { result = 2 });
                return;
            }
            if (advanced)
            {
                p.TakeItem(spirit.Id, 1);
                p.TakeItem(crystal.Id, 1);
            }
            sc_miraculous_compound_result res = new sc_miraculous_compound_result();
            uint lv = 0;
            foreach (miraculous m in mats) lv = Math.Max(lv, m.strengthen_lv);
            if (Dice.NextDouble() < row.success_rate)
            {
                foreach (miraculous m in mats) Delete(p, m);
                Add(p, reward, lv);
                res.result = 0;
                res.strengthen_lv = lv;
                res.reward_list.Add(new pb_reward_info { type = 1, content = (uint)reward, num = 1 });
            }
            else
            {
                Delete(p, mats[0]);
                res.result = 1;
                foreach (miraculous m in mats.GetRange(1, mats.Count - 1)) res.left_list.Add(new pb_miraculous_compound { item_uuid = m.uuid, base_id = m.id });
            }
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT, res);
        }

        /// <summary>The artifact a spirit's description names ("用来锻造\n" + its name), 0 if none.</summary>
        private static int Named(string desc)
        {
            foreach (_unit_of_items i in GameConfig.items.Values)
            {
                if (i.cls >= 111 && i.cls <= 114 && desc.EndsWith("\n" + i.name)) return i.id;
            }
            return 0;
        }

        /// <summary>A random artifact of a star, 0 if the table has none.</summary>
        private static int Random(int star)
        {
            List<int> ids = new List<int>();
            foreach (_unit_of_items i in GameConfig.items.Values)
            {
                if (i.cls >= 111 && i.cls <= 114 && i.star == star) ids.Add(i.id);
            }
            return ids.Count == 0 ? 0 : ids[Dice.Next(ids.Count)];
        }

        private static miraculous Find(Player p, string uuid)
        {
            return p.Miraculous.Find(m => m.uuid == uuid);
        }

        private static void Add(Player p, int id, uint strengthen)
        {
            miraculous m = new miraculous { uuid = p.NewUuid("m"), is_equiped = "", id = (uint)id, lv = 1, strengthen_lv = strengthen };
            m.fighting = Fighting(m);
            p.Miraculous.Add(m);
            p.Send(ProtoNameIds.SC_BAG_MIRACULOUS_ADD, new sc_bag_miraculous_add { items = m });
        }

        private static void Delete(Player p, miraculous m)
        {
            p.Miraculous.Remove(m);
            p.Send(ProtoNameIds.SC_DELETE_MIRACULOUS, new sc_delete_miraculous { miraculous_uuid = m.uuid });
        }

        /// <summary>Tells the client of a changed artifact, and of its wearer's new attributes.</summary>
        private static void Changed(Player p, miraculous m)
        {
            m.fighting = Fighting(m);
            p.Send(ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE, new sc_bag_miraculous_update { items = m });
            hero h = m.is_equiped == "" ? null : p.FindHero(m.is_equiped);
            if (h == null) return;
            Player.RefreshHero(h);
            p.SendHero(h);
        }

        private static bool TakeOff(Player p, hero h, uint pos)
        {
            pb_hero_miraculous worn = h.miraculous_list.Find(w => w.pos == pos);
            if (worn == null) return false;
            h.miraculous_list.Remove(worn);
            worn.miraculous_info.is_equiped = "";
            p.Send(ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE, new sc_bag_miraculous_update { items = worn.miraculous_info });
            return true;
        }

        /// <summary>An artifact's attributes grow by its strengthen level's grow.</summary>
        private static void Bonus(hero h, miraculous m)
        {
            float grow = GameConfig.miraculous_strengthen[(int)m.strengthen_lv].grow;
            foreach (KeyValuePair<string, BuffVO> a in GameConfig.items[(int)m.id].attributes) GearHandlers.Add(h, a.Key, a.Value.value * grow);
        }

        private static uint Fighting(miraculous m)
        {
            hero h = new hero();
            Bonus(h, m);
            return (uint)(h.hp / 10 + h.att + h.arm + h.ma + h.md);
        }
    }
}
