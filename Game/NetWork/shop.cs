/*
 * Defines protobuf-net message contracts for shop purchases, discounts, activations and code
 * redemption, each class mapping numbered wire fields to properties backed by private fields. The
 * cs_ and sc_ prefixed messages embed the pb_, shop_ and unit_ prefixed records, for example
 * pb_shop_common_item_info inside sc_shop_common_update and sc_shop_common_item_update. Reward
 * lists reuse pb_reward_info from the reward contracts. None of the classes holds logic, and each
 * one implements IExtensible so unknown fields survive a decode and re-encode. On the wire, the
 * field numbers must stay stable; the property names do not matter there.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_common_cdkey")]
    public class cs_common_cdkey : IExtensible
    {
        /// <summary>
        /// The code is kept as raw bytes rather than a string, so protobuf-net does no text
        /// decoding. Whoever builds or reads the message picks the byte encoding.
        /// </summary>
        private byte[] _cdkey;
        [ProtoMember(1, IsRequired=true, Name="cdkey", DataFormat=DataFormat.Default)]
        public byte[] cdkey { get { return _cdkey; } set { _cdkey = value; } }

        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It holds
        /// wire fields that have no matching member in this class, so they are written back out if
        /// the object is serialized again. Every class below repeats this pattern.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_shop_buy")]
    public class cs_shop_buy : IExtensible
    {
        private uint _id;
        /// <summary>
        /// TwosComplement stores the uint as a varint. IsRequired forces the field out even at its
        /// default, so an id of 0 still costs two bytes (key 0x08, then 0x00), while 300 takes the
        /// key byte plus two value bytes (0xAC 0x02).
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _count;
        /// <summary>
        /// Nothing in this class checks count or bounds it; a zero count is encoded like any other
        /// value.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_shop_common_activation")]
    public class cs_shop_common_activation : IExtensible
    {
        private uint _shop_flag;
        /// <summary>
        /// shop_flag is a required varint uint here and in cs_shop_common_item_buy,
        /// sc_shop_common_activation_flag_update and sc_shop_common_update, always at tag 1. In
        /// sc_shop_common_item_update it sits at tag 2 instead.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="shop_flag", DataFormat=DataFormat.TwosComplement)]
        public uint shop_flag { get { return _shop_flag; } set { _shop_flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_shop_common_item_buy")]
    public class cs_shop_common_item_buy : IExtensible
    {
        private uint _shop_flag;
        [ProtoMember(1, IsRequired=true, Name="shop_flag", DataFormat=DataFormat.TwosComplement)]
        public uint shop_flag { get { return _shop_flag; } set { _shop_flag = value; } }

        private uint _id;
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_shop_discount_buy_request")]
    public class cs_shop_discount_buy_request : IExtensible
    {
        private uint _buy_count;
        /// <summary>
        /// buy_count and id take tags 1 and 2 here, the reverse of cs_shop_buy, where id is 1 and
        /// count is 2. Encoding follows the tag numbers, so values copied between the two messages
        /// must be matched by name, not by position.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="buy_count", DataFormat=DataFormat.TwosComplement)]
        public uint buy_count { get { return _buy_count; } set { _buy_count = value; } }

        private uint _id;
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like cs_shop_pay, cs_shop_soul_buy, sc_shop_hero_recommend_reply and sc_shop_pay_back, this
    /// class declares no fields, so an instance encodes to zero bytes and only the message type
    /// carries meaning. Any unknown fields that arrive still land in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_shop_hero_recommend_query")]
    public class cs_shop_hero_recommend_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_shop_pay")]
    public class cs_shop_pay : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_shop_soul_buy")]
    public class cs_shop_soul_buy : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_shop_common_item_info")]
    public class pb_shop_common_item_info : IExtensible
    {
        private uint _left_num;
        [ProtoMember(1, IsRequired=true, Name="left_num", DataFormat=DataFormat.TwosComplement)]
        public uint left_num { get { return _left_num; } set { _left_num = value; } }

        private bool _is_hot;
        /// <summary>
        /// A bool encodes as a varint 0 or 1. Because it is required, false is written explicitly
        /// rather than omitted.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="is_hot", DataFormat=DataFormat.Default)]
        public bool is_hot { get { return _is_hot; } set { _is_hot = value; } }

        /// <summary>
        /// This is a nested message held by reference, so a freshly constructed item has a null
        /// reward_info until it is assigned or decoded.
        /// </summary>
        private pb_reward_info _reward_info;
        [ProtoMember(3, IsRequired=true, Name="reward_info", DataFormat=DataFormat.Default)]
        public pb_reward_info reward_info { get { return _reward_info; } set { _reward_info = value; } }

        private uint _cost_num;
        [ProtoMember(4, IsRequired=true, Name="cost_num", DataFormat=DataFormat.TwosComplement)]
        public uint cost_num { get { return _cost_num; } set { _cost_num = value; } }

        private uint _id;
        [ProtoMember(5, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _cost_type;
        /// <summary>
        /// cost_type is a plain uint next to cost_num; no enum is bound to it in this class, so its
        /// values are not restricted here.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="cost_type", DataFormat=DataFormat.TwosComplement)]
        public uint cost_type { get { return _cost_type; } set { _cost_type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_cdkey")]
    public class sc_common_cdkey : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _rewards = new List<pb_reward_info>();
        /// <summary>
        /// A repeated field is never marked required. When the list is empty nothing is written,
        /// and decoding such a message yields an empty list, not null.
        /// </summary>
        [ProtoMember(2, Name="rewards", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> rewards { get { return _rewards; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_open_cdkey_request")]
    public class sc_open_cdkey_request : IExtensible
    {
        private uint _open_flag;
        [ProtoMember(1, IsRequired=true, Name="open_flag", DataFormat=DataFormat.TwosComplement)]
        public uint open_flag { get { return _open_flag; } set { _open_flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_buy_result")]
    public class sc_shop_buy_result : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        /// <summary>
        /// The message is raw bytes, unlike next_refresh_time in sc_shop_common_update, which
        /// protobuf-net decodes as UTF-8 text; text here must be decoded by the reader.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private uint _tip_type;
        [ProtoMember(3, IsRequired=true, Name="tip_type", DataFormat=DataFormat.TwosComplement)]
        public uint tip_type { get { return _tip_type; } set { _tip_type = value; } }

        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        /// <summary>
        /// This is a flat list of individual rewards, in contrast to the grouped list at tag 6.
        /// </summary>
        [ProtoMember(4, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private byte[] _tips_msg;
        /// <summary>
        /// tips_msg is another required byte array, separate from err_msg at tag 2; the tip_type at
        /// tag 3 is a plain uint with no enum attached.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="tips_msg", DataFormat=DataFormat.Default)]
        public byte[] tips_msg { get { return _tips_msg; } set { _tips_msg = value; } }

        /// <summary>
        /// This is a list of lists: each pb_reward_info_1_d wraps its own pb_reward_info_s. Two
        /// reward groups of three records and one record therefore arrive as two entries here,
        /// holding 3 and 1 records.
        /// </summary>
        private readonly List<pb_reward_info_1_d> _final_reward_info_1_d = new List<pb_reward_info_1_d>();
        [ProtoMember(6, Name="final_reward_info_1_d", DataFormat=DataFormat.Default)]
        public List<pb_reward_info_1_d> final_reward_info_1_d { get { return _final_reward_info_1_d; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_common_activation_back")]
    public class sc_shop_common_activation_back : IExtensible
    {
        private uint _result;
        /// <summary>
        /// result and err_msg use tags 1 and 2 here, in sc_shop_buy_result and in
        /// sc_shop_common_item_buy_back, with the same types each time.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_common_activation_flag_update")]
    public class sc_shop_common_activation_flag_update : IExtensible
    {
        private uint _shop_flag;
        [ProtoMember(1, IsRequired=true, Name="shop_flag", DataFormat=DataFormat.TwosComplement)]
        public uint shop_flag { get { return _shop_flag; } set { _shop_flag = value; } }

        private uint _activation_flag;
        [ProtoMember(2, IsRequired=true, Name="activation_flag", DataFormat=DataFormat.TwosComplement)]
        public uint activation_flag { get { return _activation_flag; } set { _activation_flag = value; } }

        private uint _activation_count_down;
        /// <summary>
        /// As a uint, the count-down cannot be negative; zero is its lowest value and, being
        /// required, is still written.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="activation_count_down", DataFormat=DataFormat.TwosComplement)]
        public uint activation_count_down { get { return _activation_count_down; } set { _activation_count_down = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_common_item_buy_back")]
    public class sc_shop_common_item_buy_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        /// <summary>
        /// The rewards from the item purchase arrive flat in this list, which is empty rather than
        /// null when none are sent.
        /// </summary>
        [ProtoMember(3, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_common_item_update")]
    public class sc_shop_common_item_update : IExtensible
    {
        private pb_shop_common_item_info _item;
        /// <summary>
        /// The full pb_shop_common_item_info is nested here, including its own reward_info, so this
        /// message carries one complete item next to the shop_flag at tag 2.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="item", DataFormat=DataFormat.Default)]
        public pb_shop_common_item_info item { get { return _item; } set { _item = value; } }

        private uint _shop_flag;
        [ProtoMember(2, IsRequired=true, Name="shop_flag", DataFormat=DataFormat.TwosComplement)]
        public uint shop_flag { get { return _shop_flag; } set { _shop_flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_common_update")]
    public class sc_shop_common_update : IExtensible
    {
        private uint _shop_flag;
        [ProtoMember(1, IsRequired=true, Name="shop_flag", DataFormat=DataFormat.TwosComplement)]
        public uint shop_flag { get { return _shop_flag; } set { _shop_flag = value; } }

        private readonly List<pb_shop_common_item_info> _item_list = new List<pb_shop_common_item_info>();
        /// <summary>
        /// Each entry is a complete pb_shop_common_item_info. Decoding appends into this existing
        /// list, so reusing one instance for a second decode adds to the items already present.
        /// </summary>
        [ProtoMember(2, Name="item_list", DataFormat=DataFormat.Default)]
        public List<pb_shop_common_item_info> item_list { get { return _item_list; } }

        private string _next_refresh_time;
        /// <summary>
        /// This is a string, so protobuf-net reads it as UTF-8 text. The class does not parse or
        /// check the time format.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="next_refresh_time", DataFormat=DataFormat.Default)]
        public string next_refresh_time { get { return _next_refresh_time; } set { _next_refresh_time = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_hero_recommend_reply")]
    public class sc_shop_hero_recommend_reply : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_item_flag")]
    public class sc_shop_item_flag : IExtensible
    {
        /// <summary>
        /// The elements are shop_item_flag records, the same type that sc_update_shop_item_flag
        /// carries singly in its flag field.
        /// </summary>
        private readonly List<shop_item_flag> _flag_s = new List<shop_item_flag>();
        [ProtoMember(1, Name="flag_s", DataFormat=DataFormat.Default)]
        public List<shop_item_flag> flag_s { get { return _flag_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_items_discount")]
    public class sc_shop_items_discount : IExtensible
    {
        private readonly List<unit_shop_items_discount> _unit_shop_items_discount_s = new List<unit_shop_items_discount>();
        /// <summary>
        /// This list holds unit_shop_items_discount entries; sc_update_shop_items_discount carries
        /// a single one in its unit field.
        /// </summary>
        [ProtoMember(1, Name="unit_shop_items_discount_s", DataFormat=DataFormat.Default)]
        public List<unit_shop_items_discount> unit_shop_items_discount_s { get { return _unit_shop_items_discount_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_pay_back")]
    public class sc_shop_pay_back : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_shop_soul_buy_back")]
    public class sc_shop_soul_buy_back : IExtensible
    {
        private uint _id;
        /// <summary>
        /// The only payload is a required id varint, written even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_shop_item_flag")]
    public class sc_update_shop_item_flag : IExtensible
    {
        private shop_item_flag _flag;
        /// <summary>
        /// The flag is a nested shop_item_flag held by reference, so it stays null until assigned
        /// or decoded.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.Default)]
        public shop_item_flag flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_shop_items_discount")]
    public class sc_update_shop_items_discount : IExtensible
    {
        private unit_shop_items_discount _unit;
        /// <summary>
        /// The unit is a nested unit_shop_items_discount held by reference, so it stays null until
        /// assigned or decoded.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="unit", DataFormat=DataFormat.Default)]
        public unit_shop_items_discount unit { get { return _unit; } set { _unit = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_shop_limit_times")]
    public class sc_update_shop_limit_times : IExtensible
    {
        private uint _goods_id;
        [ProtoMember(1, IsRequired=true, Name="goods_id", DataFormat=DataFormat.TwosComplement)]
        public uint goods_id { get { return _goods_id; } set { _goods_id = value; } }

        private uint _today_buy_count;
        /// <summary>
        /// The two counts are sent as they are, and the class derives nothing from them. In C#'s
        /// default unchecked uint arithmetic, limit_times 5 minus today_buy_count 3 gives 2, but 5
        /// minus 6 wraps to 4294967295 instead of going negative.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="today_buy_count", DataFormat=DataFormat.TwosComplement)]
        public uint today_buy_count { get { return _today_buy_count; } set { _today_buy_count = value; } }

        private uint _limit_times;
        [ProtoMember(3, IsRequired=true, Name="limit_times", DataFormat=DataFormat.TwosComplement)]
        public uint limit_times { get { return _limit_times; } set { _limit_times = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_shopitems_control")]
    public class sc_update_shopitems_control : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _mod2_free_times;
        /// <summary>
        /// The mod2_ fields take tags 2 to 4 and the single mod3_ field takes tag 5. All five are
        /// required varints, so each is written even when it is zero.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="mod2_free_times", DataFormat=DataFormat.TwosComplement)]
        public uint mod2_free_times { get { return _mod2_free_times; } set { _mod2_free_times = value; } }

        private uint _mod2_free_time_cd;
        [ProtoMember(3, IsRequired=true, Name="mod2_free_time_cd", DataFormat=DataFormat.TwosComplement)]
        public uint mod2_free_time_cd { get { return _mod2_free_time_cd; } set { _mod2_free_time_cd = value; } }

        private uint _mod2_free_time_balance;
        [ProtoMember(4, IsRequired=true, Name="mod2_free_time_balance", DataFormat=DataFormat.TwosComplement)]
        public uint mod2_free_time_balance { get { return _mod2_free_time_balance; } set { _mod2_free_time_balance = value; } }

        private uint _mod3_free_time_balance;
        [ProtoMember(5, IsRequired=true, Name="mod3_free_time_balance", DataFormat=DataFormat.TwosComplement)]
        public uint mod3_free_time_balance { get { return _mod3_free_time_balance; } set { _mod3_free_time_balance = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="shop_item_flag")]
    public class shop_item_flag : IExtensible
    {
        private uint _goods_id;
        /// <summary>
        /// goods_id is tag 1 here and in sc_update_shop_limit_times, but tag 4 in
        /// shop_items_discount_info, so the same id sits at a different wire position across these
        /// records.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="goods_id", DataFormat=DataFormat.TwosComplement)]
        public uint goods_id { get { return _goods_id; } set { _goods_id = value; } }

        private uint _first_cost_diamond_flag;
        /// <summary>
        /// The flag is declared as a uint rather than a bool, so it can carry values other than 0
        /// and 1; this class does not restrict them.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="first_cost_diamond_flag", DataFormat=DataFormat.TwosComplement)]
        public uint first_cost_diamond_flag { get { return _first_cost_diamond_flag; } set { _first_cost_diamond_flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="shop_items_discount_info")]
    public class shop_items_discount_info : IExtensible
    {
        private uint _gold_cost;
        /// <summary>
        /// gold_cost and diamond_cost are separate required varints, so both are always written,
        /// zero included. The class does not relate them to each other or to eight_discount_flag.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="gold_cost", DataFormat=DataFormat.TwosComplement)]
        public uint gold_cost { get { return _gold_cost; } set { _gold_cost = value; } }

        private uint _eight_discount_flag;
        /// <summary>
        /// eight_discount_flag is another uint flag with no range enforced here, like
        /// first_cost_diamond_flag.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="eight_discount_flag", DataFormat=DataFormat.TwosComplement)]
        public uint eight_discount_flag { get { return _eight_discount_flag; } set { _eight_discount_flag = value; } }

        private uint _diamond_cost;
        [ProtoMember(3, IsRequired=true, Name="diamond_cost", DataFormat=DataFormat.TwosComplement)]
        public uint diamond_cost { get { return _diamond_cost; } set { _diamond_cost = value; } }

        private uint _goods_id;
        [ProtoMember(4, IsRequired=true, Name="goods_id", DataFormat=DataFormat.TwosComplement)]
        public uint goods_id { get { return _goods_id; } set { _goods_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
