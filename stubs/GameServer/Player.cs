// Stand-in for the game server's player record (see Server.cs): one small in-memory player per
// account, seeded from the config tables, with the shared helpers the handlers use to change it
// and tell the client (currencies, exp, items, heroes, rewards, base info).
using System;
using System.Collections.Generic;
using System.Text;
using network;

namespace GameServer
{
    public class Player
    {
        public const int EnergyRegainSeconds = 300;
        public const int VigourRegainSeconds = 600;

        // Account (HTTP account service); Openid and Token are what CS_LOGIN carries.
        public string User;
        public string Password;
        public bool IsTemp;
        public readonly string Openid;
        public string Token;

        // Link to the client: its current session, packet numbers both ways and keys.
        public Session Session;
        public int DlSn;
        public int UlSn;
        // The last UlSn confirmed by SC_COMMON_PROTO_CLEAN.
        public int UlCleaned;
        public byte[] ProtoKey;
        public string ReconnectKey;

        // State.
        public readonly uint Id;
        public readonly string Uuid;
        public string Name;
        public string Icon = "";
        public int Level = 1;
        public int Exp;
        public int Vip;
        public int VipExp;
        public ulong Gold = 20000;
        public ulong Diamond = 200;
        public int Energy;
        public int Vigour;
        public long EnergyAt;
        public long VigourAt;
        public float SkillPoint = 10;
        public uint GuildId;
        public uint RequestGuildId;
        /// <summary>New until the first battle is done: CS_LOGIN answers result 2 while set.</summary>
        public bool IsNew = true;
        public readonly List<hero> Heroes = new List<hero>();
        /// <summary>Lineup: position → hero uuid.</summary>
        public readonly SortedDictionary<uint, string> InWar = new SortedDictionary<uint, string>();
        public readonly List<BagItem> Items = new List<BagItem>();
        public readonly List<miraculous> Miraculous = new List<miraculous>();
        /// <summary>Progress: the last stage won in each mode (before any, the id before its first) and its chapter.</summary>
        public uint NormalId, NormalCls = 1, EliteId = 10000, EliteCls = 101, NightmareId = 12000, NightmareCls = 201;
        public readonly Dictionary<uint, uint> Stars = new Dictionary<uint, uint>();
        /// <summary>Chapter star chests by instance_chapter_star_rewards key (chapter × 1000 + stars): 1 may open, 2 opened.</summary>
        public readonly Dictionary<int, uint> Chests = new Dictionary<int, uint>();
        public readonly List<uint> Guides = new List<uint>();
        public uint Plot;
        public readonly List<mission> Missions = new List<mission>();
        public readonly List<system_mail> SystemMails = new List<system_mail>();
        public readonly List<user_mail> UserMails = new List<user_mail>();
        /// <summary>Battle reports of mails by sign (the "{PVP sign}" that ends the mail's text).</summary>
        public readonly Dictionary<string, sc_offline_pvp_battle_score_update> BattleReports = new Dictionary<string, sc_offline_pvp_battle_score_update>();
        private int _nextUuid;
        private static readonly Random _random = new Random();
        private readonly Dictionary<Type, object> _parts = new Dictionary<Type, object>();

        public Player(uint id, string user, string password, bool isTemp)
        {
            Id = id;
            User = user;
            Password = password;
            IsTemp = isTemp;
            Openid = id.ToString();
            Uuid = "p" + id;
            Name = "勇士" + id;
            Energy = MaxEnergy;
            Vigour = 20;
            EnergyAt = VigourAt = Now;
            // The hero categories (by key) of the heroes the tavern's gold recruit draws (shop_items 1).
            List<int> categories = new List<int>();
            foreach (RewardItem r in GameConfig.shop_items[1].rewards.reward_items) categories.Add(GameConfig.heroes[r.item_id].category);
            categories.Sort();
            foreach (int category in categories)
            {
                hero h = NewHero(GameConfig.hero_category[category].target_hero_id);
                Heroes.Add(h);
                InWar[(uint)InWar.Count + 1] = h.uuid;
                h.in_war_list.Add(1);
            }
            // The avatar is one of the player's heroes' icons (as PlayerInfoWin offers them).
            if (Heroes.Count > 0) Icon = Heroes[0].icon;
            // A few exp and energy potions and a piece of equipment.
            foreach (int[] seed in new[] { new[] { 100009, 5 }, new[] { 100101, 2 }, new[] { 13, 1 } })
            {
                if (GameConfig.items.ContainsKey(seed[0])) Items.Add(new BagItem { Uuid = NewUuid("i"), Id = seed[0], Count = (uint)seed[1], Bag = BagOf(seed[0]) });
            }
        }

        public static long Now
        {
            get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }

        public static byte[] Bytes(string text)
        {
            return Encoding.UTF8.GetBytes(text ?? "");
        }

        public string NewUuid(string kind)
        {
            return kind + Id + "_" + (++_nextUuid);
        }

        public void Send(ProtoNameIds id, object msg)
        {
            if (Session != null) Session.Send(id, msg);
        }

        /// <summary>A feature's own per-player state: a class of that feature's file, made on first use.</summary>
        public T Get<T>() where T : new()
        {
            object part;
            if (!_parts.TryGetValue(typeof(T), out part)) _parts[typeof(T)] = part = new T();
            return (T)part;
        }

        /// <summary>A floating tip on the client (SC_TIPS type 1; type 2 is a dialog).</summary>
        public void Tips(string text, uint type = 1)
        {
            Send(ProtoNameIds.SC_TIPS, new sc_tips { type = type, text = Bytes(text) });
        }

        public _unit_of_player_level_upgrade LevelRow
        {
            get { return GameConfig.player_level_upgrade.ContainsKey(Level) ? GameConfig.player_level_upgrade[Level] : null; }
        }

        public int MaxEnergy
        {
            get { return LevelRow != null ? LevelRow.max_energy : 60; }
        }

        #region currencies, exp, energy
        public void AddGold(long n)
        {
            Gold = (ulong)Math.Max(0, (long)Gold + n);
        }

        public void AddDiamond(long n)
        {
            Diamond = (ulong)Math.Max(0, (long)Diamond + n);
        }

        /// <summary>Takes gold if there is enough; false (and nothing taken) otherwise.</summary>
        public bool PayGold(long n)
        {
            if ((long)Gold < n) return false;
            Gold -= (ulong)n;
            return true;
        }

        public bool PayDiamond(long n)
        {
            if ((long)Diamond < n) return false;
            Diamond -= (ulong)n;
            return true;
        }

        /// <summary>Adds player exp and levels up along player_level_upgrade (upgrade_exp to the next level, whose row's rewards it grants).</summary>
        public void AddExp(int n)
        {
            Exp += n;
            int level = Level;
            while (LevelRow != null && LevelRow.upgrade_exp > 0 && Exp >= LevelRow.upgrade_exp
                && GameConfig.player_level_upgrade.ContainsKey(Level + 1))
            {
                Exp -= LevelRow.upgrade_exp;
                Level++;
                Grant(LevelRow.rewards);
            }
            if (Level != level) Count("player_level", 0);
        }

        /// <summary>Tells the missions (TaskHandlers) what the player did: a mission condition type ("battle" a normal stage won, "buy_energy"...) so many times.</summary>
        public static Action<Player, string, int> Counted = delegate { };

        public void Count(string condition, int times = 1)
        {
            Counted(this, condition, times);
        }

        /// <summary>Energy may go above the maximum when bought or rewarded; regain stops at the maximum.</summary>
        public bool PayEnergy(int n)
        {
            if (Energy < n) return false;
            if (Energy >= MaxEnergy && Energy - n < MaxEnergy) EnergyAt = Now;
            Energy -= n;
            return true;
        }

        public void AddEnergy(int n)
        {
            Energy += n;
        }

        public void AddVigour(int n)
        {
            if (Vigour >= 20 && Vigour + n < 20) VigourAt = Now;
            Vigour = Math.Max(0, Vigour + n);
        }

        /// <summary>Seconds until the next point of energy (0 when full).</summary>
        public uint EnergyRecoverTime
        {
            get { return Energy >= MaxEnergy ? 0 : (uint)(EnergyAt + EnergyRegainSeconds - Now); }
        }

        public uint VigourRecoverTime
        {
            get { return Vigour >= 20 ? 0 : (uint)(VigourAt + VigourRegainSeconds - Now); }
        }

        /// <summary>Regains energy and vigour by time; tells the client when they changed (if send).</summary>
        public void Tick(long now, bool send = true)
        {
            bool changed = false;
            while (Energy < MaxEnergy && now >= EnergyAt + EnergyRegainSeconds)
            {
                Energy++;
                EnergyAt += EnergyRegainSeconds;
                changed = true;
            }
            if (Energy >= MaxEnergy) EnergyAt = now;
            if (changed && send) SendEnergy();
            changed = false;
            while (Vigour < 20 && now >= VigourAt + VigourRegainSeconds)
            {
                Vigour++;
                VigourAt += VigourRegainSeconds;
                changed = true;
            }
            if (Vigour >= 20) VigourAt = now;
            if (changed && send) SendVigour();
        }

        public void SendEnergy()
        {
            Send(ProtoNameIds.SC_PLAYER_ENERGY, new sc_player_energy { energy = (uint)Energy, recover_time = EnergyRecoverTime });
        }

        public void SendVigour()
        {
            Send(ProtoNameIds.SC_PLAYER_VIGOUR, new sc_player_vigour { vigour = (uint)Vigour, recover_time = VigourRecoverTime });
        }

        public void SendBaseInfo()
        {
            Send(ProtoNameIds.SC_PLAYER_BASE_INFO, new sc_player_base_info
            {
                player_id = Id, player_uuid = Uuid, name = Bytes(Name), user = Bytes(User), icon = Icon,
                level = (uint)Level, exp = (uint)Exp, gold = Gold, diamond = Diamond,
                energy = (uint)Energy, vigour = (uint)Vigour, guild_id = GuildId, request_guild_id = RequestGuildId,
            });
        }
        #endregion

        #region items
        /// <summary>Items of a class kept outside the three bags (artifacts 111 to 114): (player, id, count).</summary>
        public static readonly Dictionary<int, Action<Player, int, int>> ClassKeepers = new Dictionary<int, Action<Player, int, int>>();

        /// <summary>Bag of an item by its class: 1xx equipment, 2xx scrolls, the rest others.</summary>
        public static int BagOf(int itemId)
        {
            int cls = GameConfig.items.ContainsKey(itemId) ? GameConfig.items[itemId].cls : 0;
            return cls / 100 == 1 ? BagItem.Equip : cls / 100 == 2 ? BagItem.Scroll : BagItem.Other;
        }

        public int CountOf(int itemId)
        {
            int n = 0;
            foreach (BagItem i in Items)
            {
                if (i.Id == itemId) n += (int)i.Count;
            }
            return n;
        }

        /// <summary>Adds to the item's stack (a new one if none) and sends the bag's add or update.</summary>
        public void AddItem(int itemId, int count)
        {
            if (count <= 0) return;
            Action<Player, int, int> keep;
            if (GameConfig.items.ContainsKey(itemId) && ClassKeepers.TryGetValue(GameConfig.items[itemId].cls, out keep))
            {
                keep(this, itemId, count);
                return;
            }
            BagItem item = Items.Find(i => i.Id == itemId);
            if (item != null)
            {
                item.Count += (uint)count;
                Send(item.UpdateId, item.ToUpdate());
                return;
            }
            item = new BagItem { Uuid = NewUuid("i"), Id = itemId, Count = (uint)count, Bag = BagOf(itemId) };
            Items.Add(item);
            Send(item.AddId, item.ToAdd());
        }

        /// <summary>Takes count of an item if there are enough; false (and nothing taken) otherwise.</summary>
        public bool TakeItem(int itemId, int count)
        {
            if (CountOf(itemId) < count) return false;
            foreach (BagItem item in Items.FindAll(i => i.Id == itemId))
            {
                if (count <= 0) break;
                int take = Math.Min(count, (int)item.Count);
                count -= take;
                item.Count -= (uint)take;
                // A stack that can be compounded stays at 0: the bag then offers to compound it again.
                if (item.Count == 0 && !GameConfig.equipments_compound.ContainsKey(itemId))
                {
                    Items.Remove(item);
                    Send(ProtoNameIds.SC_DELETE_ITEM, new sc_delete_item { uuid = item.Uuid });
                }
                else
                {
                    Send(item.UpdateId, item.ToUpdate());
                }
            }
            return true;
        }

        /// <summary>Adds an artifact (a cls 111 item) to the artifact bag and tells the client.</summary>
        public miraculous AddMiraculous(int itemId)
        {
            miraculous m = new miraculous { uuid = NewUuid("m"), is_equiped = "", id = (uint)itemId, lv = 1 };
            Miraculous.Add(m);
            Send(ProtoNameIds.SC_BAG_MIRACULOUS_ADD, new sc_bag_miraculous_add { items = m });
            return m;
        }
        #endregion

        #region heroes
        /// <summary>A level-1 hero of a heroes row, or null when the table lacks the id.</summary>
        public hero NewHero(int heroId)
        {
            if (!GameConfig.heroes.ContainsKey(heroId)) return null;
            _unit_of_heroes row = GameConfig.heroes[heroId];
            hero h = new hero { id = (uint)heroId, uuid = NewUuid("h"), name = Bytes(row.name), icon = row.icon, asset = row.asset, cls = (uint)row.cls, lv = 1, star = (uint)row.star, phase = 0 };
            if (GameConfig.hero_category.ContainsKey(row.category))
            {
                // The skills strengthen level 0 opens (hero_strengthen skill_cls, 1-based slots).
                int[] skills = GameConfig.hero_category[row.category].skill_list;
                for (int i = 0; i < skills.Length; i++)
                {
                    if (Array.IndexOf(GameConfig.hero_strengthen[0].skill_cls, i + 1) >= 0) h.skills.Add((uint)(skills[i] * 1000 + 1));
                }
            }
            for (uint pos = 1; pos <= 6; pos++) h.enchant_info.Add(new hero_enchant_info { pos = pos });
            RefreshHero(h);
            return h;
        }

        /// <summary>What a feature adds to a hero's attributes after its row and level (gear...).</summary>
        public static readonly List<Action<hero>> HeroBonuses = new List<Action<hero>>();

        /// <summary>Recomputes a hero's attributes from its row at its level: base + grow × (level − 1).</summary>
        public static void RefreshHero(hero h)
        {
            _unit_of_heroes r = GameConfig.heroes[(int)h.id];
            float k = h.lv - 1;
            h.hp = (uint)(r.hp + r.hp_grow * k);
            h.att = (uint)(r.att + r.att_grow * k);
            h.arm = r.arm + r.arm_grow * k;
            h.ma = r.ma + r.ma_grow * k;
            h.md = r.md + r.md_grow * k;
            h.att_speed = (uint)(r.att_speed + r.att_speed_grow * k);
            h.speed = r.speed + r.speed_grow * k;
            h.holy_attack = (uint)(r.holy_attack + r.holy_attack_grow * k);
            h.dod = (uint)(r.dod + r.dod_grow * k);
            h.da = (uint)(r.da + r.da_grow * k);
            h.dad = (uint)(r.dad + r.dad_grow * k);
            h.dar = (uint)(r.dar + r.dar_grow * k);
            h.exp_max = GameConfig.hero_level.ContainsKey((int)h.lv) ? (ulong)GameConfig.hero_level[(int)h.lv].exp : 0;
            foreach (Action<hero> bonus in HeroBonuses) bonus(h);
            h.fighting = (uint)(h.hp / 10 + h.att + h.arm + h.ma + h.md);
        }

        /// <summary>Adds exp to a hero and levels it up along hero_level (exp to the next level), up to the player's level.</summary>
        public void AddHeroExp(hero h, int n)
        {
            h.exp += (ulong)n;
            while (h.exp_max > 0 && h.exp >= h.exp_max && h.lv < Level && GameConfig.hero_level.ContainsKey((int)h.lv + 1))
            {
                h.exp -= h.exp_max;
                h.lv++;
                RefreshHero(h);
            }
        }

        public hero FindHero(string uuid)
        {
            return Heroes.Find(h => h.uuid == uuid);
        }

        /// <summary>Adds a new hero and tells the client (SC_HEROES_ADD).</summary>
        public hero AddHero(int heroId)
        {
            hero h = NewHero(heroId);
            if (h == null) return null;
            Heroes.Add(h);
            Send(ProtoNameIds.SC_HEROES_ADD, new sc_heroes_add { hero = h });
            return h;
        }

        public void SendHero(hero h)
        {
            Send(ProtoNameIds.SC_HEROES_UPDATE, new sc_heroes_update { hero = h });
        }
        #endregion

        /// <summary>A chapter's chests as SC_CHAPTER_S / SC_UPDATE_CHAPTER carry them (added to list unless present).</summary>
        public pb_chapter_unit ChapterUnit(uint chapter, List<pb_chapter_unit> list = null)
        {
            if (list != null && list.Exists(u => u.chapter == chapter)) return null;
            pb_chapter_unit unit = new pb_chapter_unit { chapter = chapter };
            foreach (object o in GameConfig.instance_chapter_star_rewards.Keys)
            {
                int key = (int)o;
                uint status;
                Chests.TryGetValue(key, out status);
                if (key / 1000 == chapter) unit.chapter_star_unit_status_s.Add(new pb_chapter_star_unit_status { star = (uint)(key % 1000), status = status });
            }
            if (list != null) list.Add(unit);
            return unit;
        }

        #region mail
        /// <summary>
        /// Puts a system mail in the player's box and tells the client (SC_SYSTEM_MAIL_ADD). Rewards are
        /// granted when the mail is drawn; category picks the title art (MailTitle + category); a
        /// battle report (result 1..3 and both sides) gets a "show" link; pop opens it at once.
        /// </summary>
        public system_mail SendMail(string title, string content, string sender, uint category, List<pb_reward_info> rewards = null,
            sc_offline_pvp_battle_score_update report = null, bool pop = false)
        {
            string id = NewUuid("m");
            if (report != null)
            {
                BattleReports[id] = report;
                content += "{PVP" + id + "}";
            }
            system_mail mail = new system_mail
            {
                common = new mail_common { mail_id = id, status = 0, title = Bytes(title), icon = "", pop_flag = pop },
                content = Bytes(content), sender = Bytes(sender), category = category,
                receive_date = Bytes(DateTime.Now.ToString("yyyy-MM-dd HH:mm")),
            };
            if (rewards != null) mail.common.reward_s.AddRange(rewards);
            SystemMails.Add(mail);
            Send(ProtoNameIds.SC_SYSTEM_MAIL_ADD, new sc_system_mail_add { mail_ = mail });
            return mail;
        }
        #endregion

        #region rewards
        /// <summary>How a feature keeps a reward type of its own (honor, exploit...): (player, content, num).</summary>
        public static readonly Dictionary<uint, Action<Player, int, int>> Granters = new Dictionary<uint, Action<Player, int, int>>();

        /// <summary>
        /// Grants one reward of a pb_reward_info type (1 item, 2 hero, 3 gold, 4 diamond, 7 player exp,
        /// 8 energy, 9 vigour, as RewardIcon reads them) and returns it for a reward list.
        /// </summary>
        public pb_reward_info Grant(uint type, int content, int num)
        {
            switch (type)
            {
                case 1: AddItem(content, num); break;
                case 2: AddHero(content); break;
                case 3: AddGold(num); break;
                case 4: AddDiamond(num); break;
                case 7: AddExp(num); break;
                case 8: AddEnergy(num); break;
                case 9: AddVigour(num); break;
                default:
                    Action<Player, int, int> grant;
                    if (Granters.TryGetValue(type, out grant)) grant(this, content, num);
                    else Server.Log("reward type " + type + " not kept");
                    break;
            }
            return new pb_reward_info { type = type, content = (uint)content, num = (uint)num };
        }

        /// <summary>Grants a config reward (RewardItem: item_type "item", "gold", "diamond", "exp", "energy", ...).</summary>
        public pb_reward_info Grant(RewardItem item)
        {
            return Grant(RewardType(item.item_type), item.item_id, item.item_count);
        }

        /// <summary>Grants a config reward entry so many times over: each item with its weight as the chance (1 always).</summary>
        public List<pb_reward_info> Grant(RewardEntry entry, int times = 1)
        {
            List<pb_reward_info> list = new List<pb_reward_info>();
            for (int i = 0; i < entry.reward_items.Length; i++)
            {
                RewardItem item = entry.reward_items[i];
                if (i >= entry.weight.Length || _random.NextDouble() < entry.weight[i]) list.Add(Grant(RewardType(item.item_type), item.item_id, item.item_count * times));
            }
            return list;
        }

        public static uint RewardType(string itemType)
        {
            switch (itemType)
            {
                case "item": return 1;
                case "hero": return 2;
                case "gold": return 3;
                case "diamond": return 4;
                case "hero_exp": return 5;
                case "honor": return 6;
                case "exp": case "player_exp": return 7;
                case "energy": return 8;
                case "vigour": return 9;
                case "exploit": return 11;
                case "guild_honor": return 20;
                default: return 0;
            }
        }

        /// <summary>Shows granted rewards to the client (SC_PLAYER_REWARD_NOTICE) after the base info update.</summary>
        public void SendRewards(List<pb_reward_info> rewards)
        {
            SendBaseInfo();
            sc_player_reward_notice notice = new sc_player_reward_notice();
            notice.reward_list.AddRange(rewards);
            Send(ProtoNameIds.SC_PLAYER_REWARD_NOTICE, notice);
        }
        #endregion
    }
}
