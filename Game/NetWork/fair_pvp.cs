/*
 * Declares the protobuf-net message contracts for the fair PVP feature. These are plain classes:
 * each ProtoMember tag fixes a field's number and its wire encoding, and the classes hold no logic
 * beyond property storage. Classes prefixed cs_ and sc_ pair up by name, such as
 * cs_query_fair_info with sc_query_fair_info_back, and several of them nest the pb_ types declared
 * here, either as repeated lists or as single sub-messages. Every class implements IExtensible, so
 * fields the contract does not know are kept in extensionObject and written back when the object
 * is serialized again. Nothing here checks ranges or contents, so any value a setter receives is
 * encoded as it is.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// The list is the only field, carried under tag 1 as repeated pb_hero_fair_pvp sub-messages.
    /// An empty list writes no bytes, so an empty instance with no extension data encodes to a
    /// zero-length payload.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_fair_choose_hero")]
    public class cs_fair_choose_hero : IExtensible
    {
        /// <summary>
        /// The field is readonly and its property has only a getter, so protobuf-net fills this
        /// same instance while deserializing, and callers add entries instead of assigning a new
        /// list. Deserializing into an object that already holds entries appends to them.
        /// </summary>
        private readonly List<pb_hero_fair_pvp> _list = new List<pb_hero_fair_pvp>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_fair_pvp> list { get { return _list; } }

        /// <summary>
        /// extensionObject starts null, and Extensible.GetExtensionObject creates it only when
        /// createIfMissing is true. A message with no unknown fields therefore never allocates one;
        /// the same holds for every class below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_fair_fighting_match")]
    public class cs_fair_fighting_match : IExtensible
    {
        /// <summary>
        /// IsRequired=true makes protobuf-net write the field even at its default value. So flag =
        /// 0 still produces the two bytes 08 00: key 0x08 is tag 1 shifted left by three with wire
        /// type 0 (varint), and 00 is the value. An optional field at its default would write
        /// nothing.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_fair_player_heros_info")]
    public class cs_fair_player_heros_info : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has no fields, so it encodes to no bytes unless extension data has been stored,
    /// and only its type distinguishes it.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_fair_prepare_fighting")]
    public class cs_fair_prepare_fighting : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_query_fair_info")]
    public class cs_query_fair_info : IExtensible
    {
        /// <summary>
        /// page is sent as a varint: values below 128 take one byte, and 300 takes two (AC 02). The
        /// contract sets no lower or upper bound.
        /// </summary>
        private uint _page;
        [ProtoMember(1, IsRequired=true, Name="page", DataFormat=DataFormat.TwosComplement)]
        public uint page { get { return _page; } set { _page = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This record is used in three places: as list elements in sc_query_fair_info_back and
    /// sc_update_last_fair_rank_info, and as the single rank_info of
    /// sc_update_player_fair_rank_info. Changing any of its tags changes the encoding of all three
    /// messages.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_fair_pvp_rank_info")]
    public class pb_fair_pvp_rank_info : IExtensible
    {
        private uint _rank;
        [ProtoMember(1, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank { get { return _rank; } set { _rank = value; } }

        private string _player_uuid;
        [ProtoMember(2, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        /// <summary>
        /// player_name is raw bytes with wire type 2 and no text decoding. The string player_name
        /// in sc_fair_fighting_match is different, because protobuf-net reads and writes that one
        /// as UTF-8. Callers of this record must turn these bytes into text themselves.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(3, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private uint _player_level;
        [ProtoMember(4, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private string _player_icon;
        [ProtoMember(5, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        private uint _rank_type;
        [ProtoMember(6, IsRequired=true, Name="rank_type", DataFormat=DataFormat.TwosComplement)]
        public uint rank_type { get { return _rank_type; } set { _rank_type = value; } }

        private uint _credits;
        [ProtoMember(7, IsRequired=true, Name="credits", DataFormat=DataFormat.TwosComplement)]
        public uint credits { get { return _credits; } set { _credits = value; } }

        /// <summary>
        /// reward_list, at tag 8, is the only member of this record not marked required. Every
        /// other field here is always written, even when it is zero or empty.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(8, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each entry pairs a uuid with a pos. For uuid "ab" and pos 3 the encoding is 0A 02 61 62 10
    /// 03: a length-delimited tag 1, then a varint tag 2. The contract does not enforce unique pos
    /// values within a list.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_hero_fair_pvp")]
    public class pb_hero_fair_pvp : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_hero_fair_pvp_info")]
    public class pb_hero_fair_pvp_info : IExtensible
    {
        /// <summary>
        /// Here pos sits at tag 1, whereas pb_hero_fair_pvp carries pos at tag 2 after uuid. The
        /// two types are therefore not wire-compatible even though both hold a pos.
        /// </summary>
        private uint _pos;
        [ProtoMember(1, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        /// <summary>
        /// hero_info is a nested message, written length-delimited under tag 2 with key byte 0x12.
        /// </summary>
        private hero _hero_info;
        [ProtoMember(2, IsRequired=true, Name="hero_info", DataFormat=DataFormat.Default)]
        public hero hero_info { get { return _hero_info; } set { _hero_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like cs_fair_prepare_fighting, this reply has no fields, so its encoded form is empty apart
    /// from any stored extension data.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_fair_choose_hero")]
    public class sc_fair_choose_hero : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_fair_end_back")]
    public class sc_fair_end_back : IExtensible
    {
        /// <summary>
        /// result, score and point are all required varints. A reader gets 0 both when the sender
        /// wrote 0 and when the field was absent, so presence cannot be used to tell the two apart.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private uint _score;
        [ProtoMember(2, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        private uint _point;
        [ProtoMember(3, IsRequired=true, Name="point", DataFormat=DataFormat.TwosComplement)]
        public uint point { get { return _point; } set { _point = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This notice has the same wire shape as cs_fair_fighting_match, a single required uint at tag
    /// 1. The bytes of one decode cleanly as the other, and only the type the receiver chooses
    /// separates them.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_fair_enter_notice")]
    public class sc_fair_enter_notice : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_fair_fighting_match")]
    public class sc_fair_fighting_match : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        /// <summary>
        /// Unlike the byte[] player_name in pb_fair_pvp_rank_info, this name is a string, which
        /// protobuf-net encodes and decodes as UTF-8 under tag 2.
        /// </summary>
        private string _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public string player_name { get { return _player_name; } set { _player_name = value; } }

        private uint _result;
        [ProtoMember(3, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private string _player_icon;
        [ProtoMember(4, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        private uint _player_level;
        [ProtoMember(5, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_fair_prepare_fighting_back")]
    public class sc_fair_prepare_fighting_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// is_choose is carried as a varint uint rather than a bool, so values other than 0 and 1
        /// pass through unchanged.
        /// </summary>
        private uint _is_choose;
        [ProtoMember(2, IsRequired=true, Name="is_choose", DataFormat=DataFormat.TwosComplement)]
        public uint is_choose { get { return _is_choose; } set { _is_choose = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_query_fair_info_back")]
    public class sc_query_fair_info_back : IExtensible
    {
        /// <summary>
        /// The optional list at tag 1 is written before the required max_num at tag 2, because
        /// protobuf-net emits fields in tag order. Readers accept either order.
        /// </summary>
        private readonly List<pb_fair_pvp_rank_info> _list = new List<pb_fair_pvp_rank_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_fair_pvp_rank_info> list { get { return _list; } }

        private uint _max_num;
        [ProtoMember(2, IsRequired=true, Name="max_num", DataFormat=DataFormat.TwosComplement)]
        public uint max_num { get { return _max_num; } set { _max_num = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs one player_uuid with a repeated list of pb_hero_fair_pvp_info entries. An empty list
    /// writes no tag-2 entries at all, so a reader cannot tell an empty list from an omitted one.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_fair_hero_in_war")]
    public class sc_update_fair_hero_in_war : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private readonly List<pb_hero_fair_pvp_info> _list = new List<pb_hero_fair_pvp_info>();
        [ProtoMember(2, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_fair_pvp_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_fair_player_hero_info")]
    public class sc_update_fair_player_hero_info : IExtensible
    {
        /// <summary>
        /// The hero messages are listed directly, without the pos wrapper that
        /// pb_hero_fair_pvp_info adds.
        /// </summary>
        private readonly List<hero> _list = new List<hero>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<hero> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_fair_pvp_hero_list")]
    public class sc_update_fair_pvp_hero_list : IExtensible
    {
        /// <summary>
        /// hero_list is a repeated tag 1 of pb_offline_pvp_object_hero elements. Its readonly,
        /// getter-only form means decoding adds to the existing list.
        /// </summary>
        private readonly List<pb_offline_pvp_object_hero> _hero_list = new List<pb_offline_pvp_object_hero>();
        [ProtoMember(1, Name="hero_list", DataFormat=DataFormat.Default)]
        public List<pb_offline_pvp_object_hero> hero_list { get { return _hero_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has the same wire shape as the list part of sc_query_fair_info_back, but
    /// without max_num.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_last_fair_rank_info")]
    public class sc_update_last_fair_rank_info : IExtensible
    {
        private readonly List<pb_fair_pvp_rank_info> _list = new List<pb_fair_pvp_rank_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_fair_pvp_rank_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_player_fair_rank_info")]
    public class sc_update_player_fair_rank_info : IExtensible
    {
        /// <summary>
        /// rank_info is a required nested pb_fair_pvp_rank_info under tag 2's predecessor tag 1,
        /// and herocreditpoint is a required varint at tag 2.
        /// </summary>
        private pb_fair_pvp_rank_info _rank_info;
        [ProtoMember(1, IsRequired=true, Name="rank_info", DataFormat=DataFormat.Default)]
        public pb_fair_pvp_rank_info rank_info { get { return _rank_info; } set { _rank_info = value; } }

        private uint _herocreditpoint;
        [ProtoMember(2, IsRequired=true, Name="herocreditpoint", DataFormat=DataFormat.TwosComplement)]
        public uint herocreditpoint { get { return _herocreditpoint; } set { _herocreditpoint = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
