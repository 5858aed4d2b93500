// Stand-in for the game server's hero gear (see Server.cs): wearing equipment and new equipment
// (gems) on a hero's slots, compounding items by equipments_compound, and enchanting a worn slot
// with items' enchant exp along equip_levelup_base up to its star's star_to_lv.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class GearState
    {
        public bool Seeded;
    }

    public static class GearHandlers
    {
        public static void Register()
        {
            Player.HeroBonuses.Add(Bonus);
            LoginHandlers.Pushes.Add(p =>
            {
                if (p.Get<GearState>().Seeded) return;
                // A starting kit of gems: enough to wear one and to compound a 紫晶石.
                p.Get<GearState>().Seeded = true;
                p.AddItem(1020001, 2);
                p.AddItem(1020002, 1);
            });
            Handlers.On(ProtoNameIds.CS_USE_EQUIP_ITEM_REQUEST, (Session s, cs_use_equip_item_request req) =>
            {
                Player p = s.Player;
                hero h = p.FindHero(req.hero_uuid);
                BagItem item = p.Items.Find(i => i.Uuid == req.item_uuid && i.Bag == BagItem.Equip);
                string err = h == null || item == null ? "没有这件装备" : h.items.Exists(i => i.pos == req.pos) ? "该位置已有装备"
                    : !GameConfig.heroes_equipments.ContainsKey((int)(h.id * 1000 + h.phase)) || req.pos < 1 || req.pos > 6
                      || GameConfig.heroes_equipments[(int)(h.id * 1000 + h.phase)].pos[req.pos - 1] != item.Id ? "英雄不能穿戴这件装备"
                    : GameConfig.items[item.Id].level_require > h.lv ? "英雄等级不足" : null;
                if (err != null)
                {
                    p.Send(ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY, new sc_use_equip_item_reply { result = 1, err_msg = Player.Bytes(err) });
                    if (h != null) p.SendHero(h);
                    return;
                }
                p.TakeItem(item.Id, 1);
                hero before = Copy(h);
                h.items.Add(new pb_hero_item { id = (uint)item.Id, pos = req.pos });
                Player.RefreshHero(h);
                p.Send(ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY, new sc_use_equip_item_reply { result = 0, err_msg = new byte[0], attribute_change = Change(before, h) });
                p.SendHero(h);
            });
            Handlers.On(ProtoNameIds.CS_USE_NEW_EQUIP_ITEM_REQUEST, (Session s, cs_use_new_equip_item_request req) =>
            {
                Player p = s.Player;
                hero h = p.FindHero(req.hero_uuid);
                BagItem item = p.Items.Find(i => i.Uuid == req.item_uuid && i.Bag == BagItem.Equip);
                string err = h == null || item == null || GameConfig.items[item.Id].cls != 102 ? "没有这件装备" : req.pos < 1 || req.pos > 4 ? "位置错误"
                    : h.new_items.Exists(i => i.id == item.Id && i.pos != req.pos) ? "英雄不能穿戴两件相同的神装"
                    : GameConfig.items[item.Id].level_require > h.lv ? "英雄等级不足" : null;
                if (err != null)
                {
                    p.Send(ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY, new sc_use_new_equip_item_reply { result = 1, err_msg = Player.Bytes(err) });
                    if (h != null) p.SendHero(h);
                    return;
                }
                hero before = Copy(h);
                TakeOffNew(p, h, req.pos);
                p.TakeItem(item.Id, 1);
                h.new_items.Add(new pb_hero_item { id = (uint)item.Id, pos = req.pos });
                Player.RefreshHero(h);
                p.Send(ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY, new sc_use_new_equip_item_reply { result = 0, err_msg = new byte[0], attribute_change = Change(before, h) });
                p.SendHero(h);
            });
            Handlers.On(ProtoNameIds.CS_TAKE_OFF_NEW_EQUIP_ITEM_REQUEST, (Session s, cs_take_off_new_equip_item_request req) =>
            {
                Player p = s.Player;
                hero h = p.FindHero(req.hero_uuid);
                if (h == null || !TakeOffNew(p, h, req.pos))
                {
                    p.Send(ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY, new sc_take_off_new_equip_item_reply { result = 1, pos = req.pos, err_msg = Player.Bytes("该位置没有装备") });
                    return;
                }
                Player.RefreshHero(h);
                p.Send(ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY, new sc_take_off_new_equip_item_reply { result = 0, pos = req.pos, err_msg = new byte[0] });
                p.SendHero(h);
            });
            Handlers.On(ProtoNameIds.CS_ITEM_COMPOUND_REQ, (Session s, cs_item_compound_req req) =>
            {
                Player p = s.Player;
                _unit_of_equipments_compound row = GameConfig.equipments_compound.ContainsKey((int)req.item_id) ? GameConfig.equipments_compound[(int)req.item_id] : null;
                string err = row == null ? "该物品不能合成" : Array.Exists(row.items, m => p.CountOf(m[0]) < m[1]) ? "材料不足" : (long)p.Gold < row.gold_cost ? "金币不足" : null;
                if (err != null)
                {
                    p.Send(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, new sc_item_compound_reply { result = 1, err_msg = Player.Bytes(err) });
                    return;
                }
                p.PayGold(row.gold_cost);
                foreach (int[] m in row.items) p.TakeItem(m[0], m[1]);
                p.AddItem(row.id, 1);
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, new sc_item_compound_reply { result = 0, err_msg = new byte[0] });
            });
            Handlers.On(ProtoNameIds.CS_HERO_ENCHANT_REQUEST, (Session s, cs_hero_enchant_request req) => Enchant(s.Player, req));
        }

        private static void Enchant(Player p, cs_hero_enchant_request req)
        {
            hero h = p.FindHero(req.uuid_main);
            pb_hero_item worn = h == null ? null : h.items.Find(i => i.pos == req.pos);
            hero_enchant_info info = h == null ? null : h.enchant_info.Find(e => e.pos == req.pos);
            int exp = 0;
            foreach (cs_hero_enchant_request_item m in req.materials)
            {
                BagItem item = p.Items.Find(i => i.Uuid == m.item_uuid);
                exp = item == null || item.Count < m.count ? -1 : exp < 0 ? exp : exp + GameConfig.items[item.Id].enchant_exp * (int)m.count;
            }
            int cap = worn == null ? 0 : GameConfig.star_to_lv[GameConfig.items[(int)worn.id].star].lv;
            string err = worn == null || info == null ? "该位置没有装备" : exp < 0 ? "材料不足" : exp == 0 ? "请选择附魔材料"
                : info.level >= cap ? "该装备已满级" : !p.PayGold(exp * 10) ? "金币不足" : null;
            if (err != null)
            {
                p.Send(ProtoNameIds.SC_HERO_ENCHANT_REPLY, new sc_hero_enchant_reply { result = 1, err_msg = Player.Bytes(err), request_mark = req.request_mark });
                return;
            }
            foreach (cs_hero_enchant_request_item m in req.materials) p.TakeItem(p.Items.Find(i => i.Uuid == m.item_uuid).Id, (int)m.count);
            hero before = Copy(h);
            info.exp += (uint)exp;
            while (info.level < cap && GameConfig.equip_levelup_base.ContainsKey((int)info.level))
            {
                int need = GameConfig.equip_levelup_base[(int)info.level].exp;
                if (need == 0 || info.exp < need) break;
                info.exp -= (uint)need;
                info.level++;
            }
            Player.RefreshHero(h);
            p.SendBaseInfo();
            p.SendHero(h);
            p.Send(ProtoNameIds.SC_HERO_ENCHANT_REPLY, new sc_hero_enchant_reply { result = 0, err_msg = new byte[0], attribute_change = Change(before, h), request_mark = req.request_mark });
        }

        /// <summary>Puts a worn new equipment back into the bag; false when the slot is empty.</summary>
        private static bool TakeOffNew(Player p, hero h, uint pos)
        {
            pb_hero_item worn = h.new_items.Find(i => i.pos == pos);
            if (worn == null) return false;
            h.new_items.Remove(worn);
            p.AddItem((int)worn.id, 1);
            return true;
        }

        /// <summary>Gear attributes: each worn item's, and a worn equipment's enchant bonus by equip_levelup_attr.</summary>
        private static void Bonus(hero h)
        {
            int key = (int)(h.cls * 1000 + h.phase);
            foreach (pb_hero_item i in h.items)
            {
                hero_enchant_info info = h.enchant_info.Find(e => e.pos == i.pos);
                foreach (KeyValuePair<string, BuffVO> a in GameConfig.items[(int)i.id].attributes)
                {
                    float rate = info != null && GameConfig.equip_levelup_attr.ContainsKey(key) && GameConfig.equip_levelup_attr[key].attr.ContainsKey(a.Key)
                        ? GameConfig.equip_levelup_attr[key].attr[a.Key] * info.level : 0;
                    Add(h, a.Key, a.Value.value * (1 + rate));
                }
            }
            foreach (pb_hero_item i in h.new_items)
            {
                foreach (KeyValuePair<string, BuffVO> a in GameConfig.items[(int)i.id].attributes) Add(h, a.Key, a.Value.value);
            }
        }

        /// <summary>Adds to a hero's attribute by its config name.</summary>
        public static void Add(hero h, string name, float v)
        {
            switch (name)
            {
                case "hp": h.hp += (uint)v; break;
                case "att": h.att += (uint)v; break;
                case "arm": h.arm += v; break;
                case "ma": h.ma += v; break;
                case "md": h.md += v; break;
                case "att_speed": h.att_speed += (uint)v; break;
                case "speed": h.speed += v; break;
                case "holy_attack": h.holy_attack += (uint)v; break;
                case "dod": h.dod += (uint)v; break;
                case "da": h.da += (uint)v; break;
                case "dad": h.dad += (uint)v; break;
                case "dar": h.dar += (uint)v; break;
            }
        }

        public static hero Copy(hero h)
        {
            return new hero { hp = h.hp, att = h.att, arm = h.arm, ma = h.ma, md = h.md, holy_attack = h.holy_attack, dod = h.dod, dar = h.dar, da = h.da, dad = h.dad, att_speed = h.att_speed, speed = h.speed };
        }

        public static hero_attribute_change Change(hero a, hero b)
        {
            return new hero_attribute_change
            {
                hp_inc = (uint)Math.Max(0, (long)b.hp - a.hp), att_inc = (uint)Math.Max(0, (long)b.att - a.att), arm_inc = b.arm - a.arm, ma_inc = b.ma - a.ma, md_inc = b.md - a.md,
                holy_attack_inc = b.holy_attack - (float)a.holy_attack, dod_inc = b.dod - (float)a.dod, dar_inc = b.dar - (float)a.dar,
                da_inc = b.da - (float)a.da, dad_inc = b.dad - (float)a.dad, att_speed_inc = b.att_speed - (float)a.att_speed, speed_inc = b.speed - a.speed,
            };
        }
    }
}
