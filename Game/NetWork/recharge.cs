/*
 * Defines the protobuf-net contracts for recharge and event features. Requests are either empty or
 * carry a single uint id. Replies pair a uint result, sometimes with raw err_msg bytes, with lists
 * of pb_reward_info. Record types (festival_recharge_activity_info, recharge_activity_info,
 * wonderful_activity_info, pb_vip_recharge, pb_growth_plan_list, pb_activity_state) are sent in
 * full lists, as single-record updates, or referred to by activity_id alone. Two enums map one
 * named value each to wire value 1. No class has logic: ProtoMember tags fix the layout, and each
 * class keeps an extension store for undeclared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// Declares no fields, so the request body is empty on the wire. Nothing in the message says
    /// which draw is meant beyond its type.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_activity_christmas_day_draw")]
    public class cs_activity_christmas_day_draw : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another field-free request that encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_activity_quota_buy")]
    public class cs_activity_quota_buy : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends one required uint id under tag 1 as a varint; 0 is still written.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_common_draw_vip_reward")]
    public class cs_common_draw_vip_reward : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its single uint activity_id under tag 1 gives it exactly the same bytes as
    /// cs_draw_wonderful_activity_info_req for an equal id.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_draw_festival_recharge_activity_info_req")]
    public class cs_draw_festival_recharge_activity_info_req : IExtensible
    {
        private uint _activity_id;
        [ProtoMember(1, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-free, so it encodes to an empty body like cs_draw_recharge_activity_rewards_req and
    /// cs_growth_plan_buy.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_draw_first_recharge_rewards_req")]
    public class cs_draw_first_recharge_rewards_req : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Puts level_id under tag 1, while pb_growth_plan_list keeps its level_id under tag 3. Values
    /// therefore have to be copied between the two by property, not by tag.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_draw_growth_plan_reward")]
    public class cs_draw_growth_plan_reward : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=true, Name="level_id", DataFormat=DataFormat.TwosComplement)]
        public uint level_id { get { return _level_id; } set { _level_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another empty request body with no declared fields.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_draw_recharge_activity_rewards_req")]
    public class cs_draw_recharge_activity_rewards_req : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as cs_draw_festival_recharge_activity_info_req: one required uint activity_id
    /// under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_draw_wonderful_activity_info_req")]
    public class cs_draw_wonderful_activity_info_req : IExtensible
    {
        private uint _activity_id;
        [ProtoMember(1, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An empty purchase request. The reply, sc_growth_plan_buy, carries only a uint result.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_growth_plan_buy")]
    public class cs_growth_plan_buy : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A festival record with twelve members. Its rewards are split across two repeated lists under
    /// tags 5 and 6, and text fields are mixed with uint ids and codes. It is embedded in
    /// sc_all_festival_recharge_activity_info and sc_update_festival_recharge_activity_info.
    /// </summary>
    [Serializable, ProtoContract(Name="festival_recharge_activity_info")]
    public class festival_recharge_activity_info : IExtensible
    {
        private uint _activity_id;
        [ProtoMember(1, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private string _icon;
        [ProtoMember(2, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        /// <summary>
        /// progress is declared as a string, so it travels as length-delimited text rather than a
        /// number. Any reading of its content happens outside this class.
        /// </summary>
        private string _progress;
        [ProtoMember(3, IsRequired=true, Name="progress", DataFormat=DataFormat.Default)]
        public string progress { get { return _progress; } set { _progress = value; } }

        private uint _type;
        [ProtoMember(4, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Both reward lists are read-only fields created at construction, so they are never null.
        /// protobuf-net adds decoded entries to them, and merging a second payload into the same
        /// instance appends to what is already there.
        /// </summary>
        private readonly List<pb_reward_info> _hero_rewards_info_s = new List<pb_reward_info>();
        [ProtoMember(5, Name="hero_rewards_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> hero_rewards_info_s { get { return _hero_rewards_info_s; } }

        private readonly List<pb_reward_info> _other_rewards_info_s = new List<pb_reward_info>();
        [ProtoMember(6, Name="other_rewards_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> other_rewards_info_s { get { return _other_rewards_info_s; } }

        private uint _status;
        [ProtoMember(7, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
        public uint status { get { return _status; } set { _status = value; } }

        private string _title;
        [ProtoMember(8, IsRequired=true, Name="title", DataFormat=DataFormat.Default)]
        public string title { get { return _title; } set { _title = value; } }

        /// <summary>
        /// Here the condition type is a uint varint under tag 9, whereas wonderful_activity_info
        /// declares condition_type as a string under tag 12. The two fields have different wire
        /// types.
        /// </summary>
        private uint _activity_condition_type;
        [ProtoMember(9, IsRequired=true, Name="activity_condition_type", DataFormat=DataFormat.TwosComplement)]
        public uint activity_condition_type { get { return _activity_condition_type; } set { _activity_condition_type = value; } }

        private string _sub_title;
        [ProtoMember(10, IsRequired=true, Name="sub_title", DataFormat=DataFormat.Default)]
        public string sub_title { get { return _sub_title; } set { _sub_title = value; } }

        private string _desc;
        [ProtoMember(11, IsRequired=true, Name="desc", DataFormat=DataFormat.Default)]
        public string desc { get { return _desc; } set { _desc = value; } }

        private string _time;
        [ProtoMember(12, IsRequired=true, Name="time", DataFormat=DataFormat.Default)]
        public string time { get { return _time; } set { _time = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares one member. ProtoEnum maps it to wire value 1, and the attribute's Value, not the
    /// C# identifier, decides what is written.
    /// </summary>
    [ProtoContract(Name="pb_activity_st")]
    public enum pb_activity_st
    {
        [ProtoEnum(Name="ACTIVITY_ST_RECHARGE", Value=1)]
        ACTIVITY_ST_RECHARGE = 1
    }

    /// <summary>
    /// A single required uint state under tag 1. sc_activity_state_update sends a list of these.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_activity_state")]
    public class pb_activity_state : IExtensible
    {
        private uint _state;
        [ProtoMember(1, IsRequired=true, Name="state", DataFormat=DataFormat.TwosComplement)]
        public uint state { get { return _state; } set { _state = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One growth-plan entry: a uint flag, a player level, a level id, and its own repeated reward
    /// list under tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_growth_plan_list")]
    public class pb_growth_plan_list : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _player_level;
        [ProtoMember(2, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private uint _level_id;
        [ProtoMember(3, IsRequired=true, Name="level_id", DataFormat=DataFormat.TwosComplement)]
        public uint level_id { get { return _level_id; } set { _level_id = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(4, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like pb_activity_st, it has a single member whose wire value is set to 1 by ProtoEnum.
    /// </summary>
    [ProtoContract(Name="pb_recharge_activity_st")]
    public enum pb_recharge_activity_st
    {
        [ProtoEnum(Name="RECHARGE_ST_CAN_DRAW", Value=1)]
        RECHARGE_ST_CAN_DRAW = 1
    }

    /// <summary>
    /// A purchasable entry with nine required members, sent in lists by
    /// sc_common_vip_recharge_info. pid, desc, icon and name are text; price, id, rebate and num
    /// are uint varints.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_vip_recharge")]
    public class pb_vip_recharge : IExtensible
    {
        private string _pid;
        [ProtoMember(1, IsRequired=true, Name="pid", DataFormat=DataFormat.Default)]
        public string pid { get { return _pid; } set { _pid = value; } }

        private uint _price;
        [ProtoMember(2, IsRequired=true, Name="price", DataFormat=DataFormat.TwosComplement)]
        public uint price { get { return _price; } set { _price = value; } }

        private string _desc;
        [ProtoMember(3, IsRequired=true, Name="desc", DataFormat=DataFormat.Default)]
        public string desc { get { return _desc; } set { _desc = value; } }

        private uint _id;
        [ProtoMember(4, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private string _icon;
        [ProtoMember(5, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        private uint _rebate;
        [ProtoMember(6, IsRequired=true, Name="rebate", DataFormat=DataFormat.TwosComplement)]
        public uint rebate { get { return _rebate; } set { _rebate = value; } }

        /// <summary>
        /// limited_times is a signed int with TwosComplement, not ZigZag. A negative value such as
        /// -1 is therefore sign-extended to 64 bits and takes 10 bytes. Switching the format to
        /// ZigZag would change the encoding and break decoding against peers that keep the old one.
        /// </summary>
        private int _limited_times;
        [ProtoMember(7, IsRequired=true, Name="limited_times", DataFormat=DataFormat.TwosComplement)]
        public int limited_times { get { return _limited_times; } set { _limited_times = value; } }

        private uint _num;
        [ProtoMember(8, IsRequired=true, Name="num", DataFormat=DataFormat.TwosComplement)]
        public uint num { get { return _num; } set { _num = value; } }

        private string _name;
        [ProtoMember(9, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name { get { return _name; } set { _name = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A recharge record whose phase, amount and progress members are strings. activity_id comes
    /// last under tag 7, after the two reward lists under tags 5 and 6.
    /// </summary>
    [Serializable, ProtoContract(Name="recharge_activity_info")]
    public class recharge_activity_info : IExtensible
    {
        private uint _status;
        [ProtoMember(1, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
        public uint status { get { return _status; } set { _status = value; } }

        private string _phase;
        [ProtoMember(2, IsRequired=true, Name="phase", DataFormat=DataFormat.Default)]
        public string phase { get { return _phase; } set { _phase = value; } }

        private string _amount;
        [ProtoMember(3, IsRequired=true, Name="amount", DataFormat=DataFormat.Default)]
        public string amount { get { return _amount; } set { _amount = value; } }

        private string _progress;
        [ProtoMember(4, IsRequired=true, Name="progress", DataFormat=DataFormat.Default)]
        public string progress { get { return _progress; } set { _progress = value; } }

        /// <summary>
        /// Two separate reward lists under tags 5 and 6. An empty list contributes no bytes, and
        /// each entry is written as its own embedded message.
        /// </summary>
        private readonly List<pb_reward_info> _hero_rewards_info_s = new List<pb_reward_info>();
        [ProtoMember(5, Name="hero_rewards_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> hero_rewards_info_s { get { return _hero_rewards_info_s; } }

        private readonly List<pb_reward_info> _other_rewards_info_s = new List<pb_reward_info>();
        [ProtoMember(6, Name="other_rewards_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> other_rewards_info_s { get { return _other_rewards_info_s; } }

        private uint _activity_id;
        [ProtoMember(7, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one required recharge_activity_info under tag 1. The layout is identical to
    /// sc_update_recharge_activity_req, so equal contents encode to the same bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_activate_recharge_activity_req")]
    public class sc_activate_recharge_activity_req : IExtensible
    {
        private recharge_activity_info _activity_info;
        [ProtoMember(1, IsRequired=true, Name="activity_info", DataFormat=DataFormat.Default)]
        public recharge_activity_info activity_info { get { return _activity_info; } set { _activity_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a uint result under tag 1 with a repeated reward list under tag 2.
    /// sc_common_drew_vip_reward_back has the same layout.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_activity_christmas_day_draw_back")]
    public class sc_activity_christmas_day_draw_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _rewards = new List<pb_reward_info>();
        [ProtoMember(2, Name="rewards", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> rewards { get { return _rewards; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A repeated list of pb_activity_state, each written as a tag-1 embedded message. An empty
    /// list gives an empty body.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_activity_state_update")]
    public class sc_activity_state_update : IExtensible
    {
        private readonly List<pb_activity_state> _list = new List<pb_activity_state>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_activity_state> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries every festival record in one list, whereas sc_update_festival_recharge_activity_info
    /// carries a single record and sc_delete_festival_recharge_activity_info only an activity_id.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_all_festival_recharge_activity_info")]
    public class sc_all_festival_recharge_activity_info : IExtensible
    {
        private readonly List<festival_recharge_activity_info> _activity_info_s = new List<festival_recharge_activity_info>();
        [ProtoMember(1, Name="activity_info_s", DataFormat=DataFormat.Default)]
        public List<festival_recharge_activity_info> activity_info_s { get { return _activity_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The wonderful-activity counterpart of sc_all_festival_recharge_activity_info: a repeated
    /// list of wonderful_activity_info under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_all_wonderful_activity_info")]
    public class sc_all_wonderful_activity_info : IExtensible
    {
        private readonly List<wonderful_activity_info> _activity_info_s = new List<wonderful_activity_info>();
        [ProtoMember(1, Name="activity_info_s", DataFormat=DataFormat.Default)]
        public List<wonderful_activity_info> activity_info_s { get { return _activity_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A uint result and a reward list, under the same tags 1 and 2 as
    /// sc_activity_christmas_day_draw_back.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_common_drew_vip_reward_back")]
    public class sc_common_drew_vip_reward_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _rewards = new List<pb_reward_info>();
        [ProtoMember(2, Name="rewards", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> rewards { get { return _rewards; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends the purchasable entries as a repeated list of pb_vip_recharge under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_common_vip_recharge_info")]
    public class sc_common_vip_recharge_info : IExtensible
    {
        private readonly List<pb_vip_recharge> _list = new List<pb_vip_recharge>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_vip_recharge> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a signed next_vip_level, a uint flag, a reward list and a uint id. All members
    /// except the list are required and always written.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_common_vip_reward_notice")]
    public class sc_common_vip_reward_notice : IExtensible
    {
        /// <summary>
        /// A signed int with TwosComplement: a value of 5 takes one byte, but -1 takes 10 bytes
        /// because it is sign-extended to 64 bits.
        /// </summary>
        private int _next_vip_level;
        [ProtoMember(1, IsRequired=true, Name="next_vip_level", DataFormat=DataFormat.TwosComplement)]
        public int next_vip_level { get { return _next_vip_level; } set { _next_vip_level = value; } }

        private uint _flag;
        [ProtoMember(2, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private readonly List<pb_reward_info> _rewards = new List<pb_reward_info>();
        [ProtoMember(3, Name="rewards", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> rewards { get { return _rewards; } }

        private uint _id;
        [ProtoMember(4, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names the record to drop only by its uint activity_id under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_delete_festival_recharge_activity_info")]
    public class sc_delete_festival_recharge_activity_info : IExtensible
    {
        private uint _activity_id;
        [ProtoMember(1, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as sc_delete_festival_recharge_activity_info: one required uint activity_id
    /// under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_delete_wonderful_activity_info")]
    public class sc_delete_wonderful_activity_info : IExtensible
    {
        private uint _activity_id;
        [ProtoMember(1, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Result, error bytes and rewards under tags 1 to 3. sc_draw_first_recharge_rewards_reply and
    /// sc_draw_wonderful_activity_info_rep use the same layout.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_draw_festival_recharge_activity_info_rep")]
    public class sc_draw_festival_recharge_activity_info_rep : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// err_msg is a required byte[], written raw behind a length prefix. Turning it into text
        /// is left to whoever reads it.
        /// </summary>
        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares the result, err_msg and reward_info_s layout of
    /// sc_draw_festival_recharge_activity_info_rep, so equal values encode identically.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_draw_first_recharge_rewards_reply")]
    public class sc_draw_first_recharge_rewards_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A uint result plus a reward list under tag 2. It answers cs_draw_growth_plan_reward, which
    /// names a level_id.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_draw_growth_plan_reward_back")]
    public class sc_draw_growth_plan_reward_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another result, err_msg and reward-list reply with the same three tags as the festival and
    /// first-recharge replies.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_draw_wonderful_activity_info_rep")]
    public class sc_draw_wonderful_activity_info_rep : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required uint flag under tag 1, written even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_first_recharge_flag")]
    public class sc_first_recharge_flag : IExtensible
    {
        private uint _first_recharge_flag;
        [ProtoMember(1, IsRequired=true, Name="first_recharge_flag", DataFormat=DataFormat.TwosComplement)]
        public uint first_recharge_flag { get { return _first_recharge_flag; } set { _first_recharge_flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A repeated reward list with no result code. If the list is empty, the body is empty.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_first_recharge_rewards_update")]
    public class sc_first_recharge_rewards_update : IExtensible
    {
        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        [ProtoMember(1, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a uint result for the empty cs_growth_plan_buy request.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_growth_plan_buy")]
    public class sc_growth_plan_buy : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so apart from any extension data it encodes to zero bytes. It carries no
    /// activity_id.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_inactivate_festival_recharge_activity_req")]
    public class sc_inactivate_festival_recharge_activity_req : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Also field-free, with the same empty encoding as the other inactivate messages.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_inactivate_recharge_activity_req")]
    public class sc_inactivate_recharge_activity_req : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another empty body; its meaning comes only from its message type.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_inactivate_wonderful_activity_req")]
    public class sc_inactivate_wonderful_activity_req : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one required festival_recharge_activity_info under tag 1 as an embedded message.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_festival_recharge_activity_info")]
    public class sc_update_festival_recharge_activity_info : IExtensible
    {
        private festival_recharge_activity_info _activity_info;
        [ProtoMember(1, IsRequired=true, Name="activity_info", DataFormat=DataFormat.Default)]
        public festival_recharge_activity_info activity_info { get { return _activity_info; } set { _activity_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A top-level uint flag under tag 1 plus a list of pb_growth_plan_list under tag 2. Each list
    /// entry carries its own flag under tag 1 inside the embedded message.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_growth_plan_info")]
    public class sc_update_growth_plan_info : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private readonly List<pb_growth_plan_list> _list = new List<pb_growth_plan_list>();
        [ProtoMember(2, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_growth_plan_list> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identical layout to sc_activate_recharge_activity_req: one required recharge_activity_info
    /// under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_recharge_activity_req")]
    public class sc_update_recharge_activity_req : IExtensible
    {
        private recharge_activity_info _activity_info;
        [ProtoMember(1, IsRequired=true, Name="activity_info", DataFormat=DataFormat.Default)]
        public recharge_activity_info activity_info { get { return _activity_info; } set { _activity_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a single wonderful_activity_info record under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_wonderful_activity_info")]
    public class sc_update_wonderful_activity_info : IExtensible
    {
        private wonderful_activity_info _activity_info;
        [ProtoMember(1, IsRequired=true, Name="activity_info", DataFormat=DataFormat.Default)]
        public wonderful_activity_info activity_info { get { return _activity_info; } set { _activity_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest record here, with fifteen members. It mixes uint ids and ordering values, text
    /// fields, one repeated reward list, a repeated int list and a single signed int, and is sent
    /// both in full lists and as single-record updates.
    /// </summary>
    [Serializable, ProtoContract(Name="wonderful_activity_info")]
    public class wonderful_activity_info : IExtensible
    {
        private uint _activity_id;
        [ProtoMember(1, IsRequired=true, Name="activity_id", DataFormat=DataFormat.TwosComplement)]
        public uint activity_id { get { return _activity_id; } set { _activity_id = value; } }

        private uint _sort_index;
        [ProtoMember(2, IsRequired=true, Name="sort_index", DataFormat=DataFormat.TwosComplement)]
        public uint sort_index { get { return _sort_index; } set { _sort_index = value; } }

        private uint _column;
        [ProtoMember(3, IsRequired=true, Name="column", DataFormat=DataFormat.TwosComplement)]
        public uint column { get { return _column; } set { _column = value; } }

        private string _progress;
        [ProtoMember(4, IsRequired=true, Name="progress", DataFormat=DataFormat.Default)]
        public string progress { get { return _progress; } set { _progress = value; } }

        private uint _type;
        [ProtoMember(5, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private uint _model_id;
        [ProtoMember(6, IsRequired=true, Name="model_id", DataFormat=DataFormat.TwosComplement)]
        public uint model_id { get { return _model_id; } set { _model_id = value; } }

        private readonly List<pb_reward_info> _rewards_info_s = new List<pb_reward_info>();
        [ProtoMember(7, Name="rewards_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> rewards_info_s { get { return _rewards_info_s; } }

        private uint _status;
        [ProtoMember(8, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
        public uint status { get { return _status; } set { _status = value; } }

        private string _title;
        [ProtoMember(9, IsRequired=true, Name="title", DataFormat=DataFormat.Default)]
        public string title { get { return _title; } set { _title = value; } }

        private string _sub_title;
        [ProtoMember(10, IsRequired=true, Name="sub_title", DataFormat=DataFormat.Default)]
        public string sub_title { get { return _sub_title; } set { _sub_title = value; } }

        private string _desc;
        [ProtoMember(11, IsRequired=true, Name="desc", DataFormat=DataFormat.Default)]
        public string desc { get { return _desc; } set { _desc = value; } }

        private string _condition_type;
        [ProtoMember(12, IsRequired=true, Name="condition_type", DataFormat=DataFormat.Default)]
        public string condition_type { get { return _condition_type; } set { _condition_type = value; } }

        /// <summary>
        /// A repeated int list written unpacked, each element with its own tag. Tag 13 with varint
        /// wire type is the one byte 104, so the values 1, 2, 3 take 6 bytes, while a negative
        /// element takes 11.
        /// </summary>
        private readonly List<int> _achieve_condition_param1s = new List<int>();
        [ProtoMember(13, Name="achieve_condition_param1s", DataFormat=DataFormat.TwosComplement)]
        public List<int> achieve_condition_param1s { get { return _achieve_condition_param1s; } }

        /// <summary>
        /// Despite its plural name, this is a single required signed int. Negative values cost 10
        /// bytes here as well.
        /// </summary>
        private int _achieve_condition_param2s;
        [ProtoMember(14, IsRequired=true, Name="achieve_condition_param2s", DataFormat=DataFormat.TwosComplement)]
        public int achieve_condition_param2s { get { return _achieve_condition_param2s; } set { _achieve_condition_param2s = value; } }

        /// <summary>
        /// time is plain text under tag 15, the last tag in the record.
        /// </summary>
        private string _time;
        [ProtoMember(15, IsRequired=true, Name="time", DataFormat=DataFormat.Default)]
        public string time { get { return _time; } set { _time = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
