/*
 * Declares protobuf-net message contracts for guild features: one privilege enum plus request,
 * reply and record classes whose ProtoMember numbers fix the wire layout. Each class keeps its
 * data in private backing fields behind plain properties. Repeated fields are get-only lists
 * created with the object, so the deserializer fills them in place. The record types
 * pb_guild_info, pb_guild_member_info, pb_guild_privilege and pb_guild_tuitu_hero_hp appear as
 * list elements inside other messages. Every class implements IExtensible through a lazily created
 * extension object, which keeps fields the contract does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// Enum values travel as their numbers, so each ProtoEnum Value must match the peer's schema.
    /// Renaming a member leaves the bytes unchanged; renumbering one does not. No member has the
    /// value 0, so default(PB_GUILD_PRIVILEGE) matches none of the named members.
    /// </summary>
    [ProtoContract(Name="PB_GUILD_PRIVILEGE")]
    public enum PB_GUILD_PRIVILEGE
    {
        /// <summary>
        /// pb_guild_privilege.privilege_id is declared as a plain uint rather than this enum, so
        /// comparing it with these members needs a cast in either direction.
        /// </summary>
        [ProtoEnum(Name="KICK_GUILD", Value=3)]
        KICK_GUILD = 3,
        [ProtoEnum(Name="GUILD_APPOINT_JOB", Value=4)]
        GUILD_APPOINT_JOB = 4,
        [ProtoEnum(Name="KICK_GUILD_AND_DISBAND", Value=5)]
        KICK_GUILD_AND_DISBAND = 5
    }

    /// <summary>
    /// Both members are marked required, and protobuf-net writes required members even when they
    /// hold the default value. A job_id of 0 is therefore still sent, as tag byte 0x10 followed by
    /// 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_appoint_job")]
    public class cs_guild_appoint_job : IExtensible
    {
        /// <summary>
        /// The properties over these backing fields add no checks, so any string, including null,
        /// is stored and returned unchanged.
        /// </summary>
        private string _player_uuid;
        /// <summary>
        /// DataFormat.Default on a string means length-prefixed UTF-8: tag 0x0A for field 1, a
        /// varint byte count, then the bytes. For example, "abc" becomes 0x0A 0x03 followed by the
        /// three letters.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private uint _job_id;
        /// <summary>
        /// TwosComplement on a uint is the ordinary varint: seven bits per byte, lowest group
        /// first, with the high bit set while more bytes follow. Take job_id = 300: the low seven
        /// bits give 44, which is 0x2C plus the continuation bit 0x80, so 0xAC, and the remainder 2
        /// gives 0x02. The field is written as 0x10 0xAC 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="job_id", DataFormat=DataFormat.TwosComplement)]
        public uint job_id { get { return _job_id; } set { _job_id = value; } }

        /// <summary>
        /// Starts null. Extensible.GetExtensionObject assigns it through the ref only when called
        /// with createIfMissing true. protobuf-net parks unrecognised field numbers there, so they
        /// survive a read followed by a write of the same instance.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference, not as
        /// a public member of the message. The same two lines repeat in every class below.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All four members are required, so this message always carries every value, including ones
    /// the sender left as they were. Field presence cannot signal "unchanged" here.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_base_info_modify")]
    public class cs_guild_base_info_modify : IExtensible
    {
        private ulong _id;
        /// <summary>
        /// A ulong varint takes one byte for values below 128 and up to ten bytes for the largest
        /// values.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public ulong id { get { return _id; } set { _id = value; } }

        private string _icon;
        [ProtoMember(2, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        private string _announcement;
        [ProtoMember(3, IsRequired=true, Name="announcement", DataFormat=DataFormat.Default)]
        public string announcement { get { return _announcement; } set { _announcement = value; } }

        private uint _monitorial_type;
        [ProtoMember(4, IsRequired=true, Name="monitorial_type", DataFormat=DataFormat.TwosComplement)]
        public uint monitorial_type { get { return _monitorial_type; } set { _monitorial_type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Every member is required, so the three fields are always on the wire, even as zeros.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_create")]
    public class cs_guild_create : IExtensible
    {
        private string _guild_name;
        [ProtoMember(1, IsRequired=true, Name="guild_name", DataFormat=DataFormat.Default)]
        public string guild_name { get { return _guild_name; } set { _guild_name = value; } }

        /// <summary>
        /// camp is field 2 here, while sc_guild_info_query carries a camp as field 7. Field numbers
        /// are scoped to each message, so the two need not agree.
        /// </summary>
        private uint _camp;
        [ProtoMember(2, IsRequired=true, Name="camp", DataFormat=DataFormat.TwosComplement)]
        public uint camp { get { return _camp; } set { _camp = value; } }

        private uint _cost_type;
        [ProtoMember(3, IsRequired=true, Name="cost_type", DataFormat=DataFormat.TwosComplement)]
        public uint cost_type { get { return _cost_type; } set { _cost_type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes unless extension data was
    /// captured on an earlier read. Its meaning comes from its type alone.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_disband")]
    public class cs_guild_disband : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like cs_guild_disband, this message has no members and encodes as an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_info_query")]
    public class cs_guild_info_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// protobuf-net writes members in field-number order, flag before guild_id. A standard protobuf
    /// reader accepts the fields in any order, and a repeated scalar field keeps the last value
    /// seen.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_join_request")]
    public class cs_guild_join_request : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private ulong _guild_id;
        [ProtoMember(2, IsRequired=true, Name="guild_id", DataFormat=DataFormat.TwosComplement)]
        public ulong guild_id { get { return _guild_id; } set { _guild_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// choise is a uint with no enum attached, so every value from 0 to uint.MaxValue round-trips
    /// unchanged. Its meaning is up to whatever code reads it.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_join_response")]
    public class cs_guild_join_response : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private uint _choise;
        [ProtoMember(2, IsRequired=true, Name="choise", DataFormat=DataFormat.TwosComplement)]
        public uint choise { get { return _choise; } set { _choise = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_guild_kick")]
    public class cs_guild_kick : IExtensible
    {
        /// <summary>
        /// The only field, required. An instance with a null or empty player_uuid still produces a
        /// message, because nothing here checks the value.
        /// </summary>
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another field-less message; its instances differ only in their type and in any preserved
    /// extension data.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_leave")]
    public class cs_guild_leave : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_guild_list_query")]
    public class cs_guild_list_query : IExtensible
    {
        /// <summary>
        /// Being unsigned, page cannot express negative values. Because it is required, a page of 0
        /// is still written as 0x08 0x00.
        /// </summary>
        private uint _page;
        [ProtoMember(1, IsRequired=true, Name="page", DataFormat=DataFormat.TwosComplement)]
        public uint page { get { return _page; } set { _page = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-less, like cs_guild_rank_query below; both encode as zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_promote_level")]
    public class cs_guild_promote_level : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_guild_rank_query")]
    public class cs_guild_rank_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The two scalars are required, but hero_hps has no IsRequired, because repeated fields have
    /// no presence. An empty list writes nothing, and reading such a message leaves the list empty.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_tuitu_attack")]
    public class cs_guild_tuitu_attack : IExtensible
    {
        private uint _boss_hp_attack;
        [ProtoMember(1, IsRequired=true, Name="boss_hp_attack", DataFormat=DataFormat.TwosComplement)]
        public uint boss_hp_attack { get { return _boss_hp_attack; } set { _boss_hp_attack = value; } }

        private uint _left_time;
        [ProtoMember(2, IsRequired=true, Name="left_time", DataFormat=DataFormat.TwosComplement)]
        public uint left_time { get { return _left_time; } set { _left_time = value; } }

        /// <summary>
        /// The list is created with the object and never replaced, since the field is readonly and
        /// the property has no setter. Callers fill it with Add. protobuf-net adds decoded elements
        /// to this same list, so deserializing into an instance that already holds items appends to
        /// them rather than replacing them.
        /// </summary>
        private readonly List<pb_guild_tuitu_hero_hp> _hero_hps = new List<pb_guild_tuitu_hero_hp>();
        /// <summary>
        /// The list is not packed: each element is written as its own field-3 entry, made of tag
        /// 0x1A ((3 &lt;&lt; 3) | 2 = 26), a length varint, and the nested pb_guild_tuitu_hero_hp
        /// bytes. Three elements therefore repeat the tag three times.
        /// </summary>
        [ProtoMember(3, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_guild_tuitu_hero_hp> hero_hps { get { return _hero_hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries the same payload as cs_guild_tuitu_attack, shifted up by one field number because
    /// flag takes number 1. The two messages' bytes are therefore not interchangeable, even for
    /// identical content.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_guild_tuitu_end")]
    public class cs_guild_tuitu_end : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _boss_hp_attack;
        [ProtoMember(2, IsRequired=true, Name="boss_hp_attack", DataFormat=DataFormat.TwosComplement)]
        public uint boss_hp_attack { get { return _boss_hp_attack; } set { _boss_hp_attack = value; } }

        private uint _left_time;
        [ProtoMember(3, IsRequired=true, Name="left_time", DataFormat=DataFormat.TwosComplement)]
        public uint left_time { get { return _left_time; } set { _left_time = value; } }

        private readonly List<pb_guild_tuitu_hero_hp> _hero_hps = new List<pb_guild_tuitu_hero_hp>();
        /// <summary>
        /// Field 4 with wire type 2 gives tag 0x22 ((4 &lt;&lt; 3) | 2 = 34) before each element.
        /// </summary>
        [ProtoMember(4, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_guild_tuitu_hero_hp> hero_hps { get { return _hero_hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_guild_tuitu_enter")]
    public class cs_guild_tuitu_enter : IExtensible
    {
        /// <summary>
        /// Each element is a nested hero_in_war message, serialized through that type's own
        /// contract and length-prefixed under tag 0x0A. The same append-on-read behaviour applies
        /// as for the other get-only lists.
        /// </summary>
        private readonly List<hero_in_war> _heros = new List<hero_in_war>();
        [ProtoMember(1, Name="heros", DataFormat=DataFormat.Default)]
        public List<hero_in_war> heros { get { return _heros; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_search_guild")]
    public class cs_search_guild : IExtensible
    {
        private string _name;
        /// <summary>
        /// Required, so even an empty name is written, as 0x0A 0x00. The contract sets no length
        /// limit.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name { get { return _name; } set { _name = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This shared record appears as list entries in both sc_guild_list_query and
    /// sc_search_guild_back, so any change to its fields or numbers affects both replies.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_guild_info")]
    public class pb_guild_info : IExtensible
    {
        private string _name;
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name { get { return _name; } set { _name = value; } }

        private string _icon;
        [ProtoMember(2, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        private string _master_name;
        [ProtoMember(3, IsRequired=true, Name="master_name", DataFormat=DataFormat.Default)]
        public string master_name { get { return _master_name; } set { _master_name = value; } }

        /// <summary>
        /// member_num and member_max are independent fields. Nothing in this class keeps member_num
        /// at or below member_max.
        /// </summary>
        private uint _member_num;
        [ProtoMember(4, IsRequired=true, Name="member_num", DataFormat=DataFormat.TwosComplement)]
        public uint member_num { get { return _member_num; } set { _member_num = value; } }

        private uint _member_max;
        [ProtoMember(5, IsRequired=true, Name="member_max", DataFormat=DataFormat.TwosComplement)]
        public uint member_max { get { return _member_max; } set { _member_max = value; } }

        private ulong _guild_id;
        /// <summary>
        /// guild_id is field 6 here but field 2 in cs_guild_join_request. Only the types must match
        /// for a value to be copied across, and both are ulong.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="guild_id", DataFormat=DataFormat.TwosComplement)]
        public ulong guild_id { get { return _guild_id; } set { _guild_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each instance becomes one length-prefixed entry in sc_guild_info_query.member_list. Its
    /// seven required fields mix varint numbers with length-prefixed strings.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_guild_member_info")]
    public class pb_guild_member_info : IExtensible
    {
        private uint _job;
        [ProtoMember(1, IsRequired=true, Name="job", DataFormat=DataFormat.TwosComplement)]
        public uint job { get { return _job; } set { _job = value; } }

        private string _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public string player_name { get { return _player_name; } set { _player_name = value; } }

        private uint _player_level;
        [ProtoMember(3, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private uint _fighting;
        [ProtoMember(4, IsRequired=true, Name="fighting", DataFormat=DataFormat.TwosComplement)]
        public uint fighting { get { return _fighting; } set { _fighting = value; } }

        private string _player_uuid;
        [ProtoMember(5, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private string _player_icon;
        [ProtoMember(6, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        /// <summary>
        /// All fields from 1 through 15 take a single tag byte. Adding members beyond 15 to this or
        /// any other message would make each of their tags two bytes.
        /// </summary>
        private uint _pvp_rank;
        [ProtoMember(7, IsRequired=true, Name="pvp_rank", DataFormat=DataFormat.TwosComplement)]
        public uint pvp_rank { get { return _pvp_rank; } set { _pvp_rank = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a single uint so privileges can travel as a repeated message list in
    /// sc_guild_info_query. Each entry costs an outer tag, a length and the inner field: a
    /// privilege_id of 3 appears inside the parent as 0x4A ((9 &lt;&lt; 3) | 2 = 74), 0x02, 0x08,
    /// 0x03.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_guild_privilege")]
    public class pb_guild_privilege : IExtensible
    {
        private uint _privilege_id;
        [ProtoMember(1, IsRequired=true, Name="privilege_id", DataFormat=DataFormat.TwosComplement)]
        public uint privilege_id { get { return _privilege_id; } set { _privilege_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This uuid/hp pair is the element type of the lists in cs_guild_tuitu_attack,
    /// cs_guild_tuitu_end and sc_guild_tuitu_update, so editing it changes all three messages.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_guild_tuitu_hero_hp")]
    public class pb_guild_tuitu_hero_hp : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _hp;
        /// <summary>
        /// hp is unsigned, so values below zero cannot be sent. A value of 0 is still written
        /// because the field is required.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_appoint_job")]
    public class sc_guild_appoint_job : IExtensible
    {
        private uint _result;
        /// <summary>
        /// result is a bare uint, not an enum, so any code reading it has to interpret the number
        /// itself.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private string _msg;
        [ProtoMember(2, IsRequired=true, Name="msg", DataFormat=DataFormat.Default)]
        public string msg { get { return _msg; } set { _msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_base_info_modify")]
    public class sc_guild_base_info_modify : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_create_back")]
    public class sc_guild_create_back : IExtensible
    {
        /// <summary>
        /// Both fields are required, so an err_msg is always present, possibly empty, whatever
        /// result holds.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private string _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public string err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like the other single-result replies, this always encodes to at least two bytes, for example
    /// 0x08 0x00 when result is 0.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_guild_disband")]
    public class sc_guild_disband : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The scalar fields 1–7 and 10–11 are required, while member_list (8) and privilege_list (9)
    /// are repeated nested messages. Because protobuf-net writes in number order, the list entries
    /// fall between camp and level on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_guild_info_query")]
    public class sc_guild_info_query : IExtensible
    {
        private string _name;
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name { get { return _name; } set { _name = value; } }

        private uint _member_num;
        [ProtoMember(2, IsRequired=true, Name="member_num", DataFormat=DataFormat.TwosComplement)]
        public uint member_num { get { return _member_num; } set { _member_num = value; } }

        private uint _member_max;
        [ProtoMember(3, IsRequired=true, Name="member_max", DataFormat=DataFormat.TwosComplement)]
        public uint member_max { get { return _member_max; } set { _member_max = value; } }

        private string _announcement;
        [ProtoMember(4, IsRequired=true, Name="announcement", DataFormat=DataFormat.Default)]
        public string announcement { get { return _announcement; } set { _announcement = value; } }

        private string _icon;
        [ProtoMember(5, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        private uint _monitorial_type;
        [ProtoMember(6, IsRequired=true, Name="monitorial_type", DataFormat=DataFormat.TwosComplement)]
        public uint monitorial_type { get { return _monitorial_type; } set { _monitorial_type = value; } }

        private uint _camp;
        [ProtoMember(7, IsRequired=true, Name="camp", DataFormat=DataFormat.TwosComplement)]
        public uint camp { get { return _camp; } set { _camp = value; } }

        /// <summary>
        /// Empty by default. Each decoded pb_guild_member_info is appended here, and member_num is
        /// a separate field that is not derived from this list's Count.
        /// </summary>
        private readonly List<pb_guild_member_info> _member_list = new List<pb_guild_member_info>();
        [ProtoMember(8, Name="member_list", DataFormat=DataFormat.Default)]
        public List<pb_guild_member_info> member_list { get { return _member_list; } }

        /// <summary>
        /// Holds pb_guild_privilege wrappers rather than PB_GUILD_PRIVILEGE values, so reading a
        /// privilege means taking privilege_id from each element.
        /// </summary>
        private readonly List<pb_guild_privilege> _privilege_list = new List<pb_guild_privilege>();
        [ProtoMember(9, Name="privilege_list", DataFormat=DataFormat.Default)]
        public List<pb_guild_privilege> privilege_list { get { return _privilege_list; } }

        /// <summary>
        /// level and exp are plain required uints. Nothing here derives one from the other.
        /// </summary>
        private uint _level;
        [ProtoMember(10, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level { get { return _level; } set { _level = value; } }

        private uint _exp;
        [ProtoMember(11, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public uint exp { get { return _exp; } set { _exp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_join_notice")]
    public class sc_guild_join_notice : IExtensible
    {
        /// <summary>
        /// The notice carries a display name and a uuid as separate required strings, and nothing
        /// checks that they refer to the same player.
        /// </summary>
        private string _player_name;
        [ProtoMember(1, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public string player_name { get { return _player_name; } set { _player_name = value; } }

        private string _player_uuid;
        [ProtoMember(2, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_join_request_back")]
    public class sc_guild_join_request_back : IExtensible
    {
        private string _msg;
        /// <summary>
        /// The only field is a required string, so an empty msg is still sent, as 0x0A 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="msg", DataFormat=DataFormat.Default)]
        public string msg { get { return _msg; } set { _msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_join_response_back")]
    public class sc_guild_join_response_back : IExtensible
    {
        private string _player_uuid;
        /// <summary>
        /// player_uuid comes first here, whereas pb_guild_member_info stores it as field 5. The
        /// numbers are independent per message.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private uint _result;
        [ProtoMember(2, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_kick_back")]
    public class sc_guild_kick_back : IExtensible
    {
        private uint _result;
        /// <summary>
        /// A required uint result, the same shape as sc_guild_leave and sc_guild_tuitu_enter_back;
        /// those three reply classes are identical on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_leave")]
    public class sc_guild_leave : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_list_query")]
    public class sc_guild_list_query : IExtensible
    {
        /// <summary>
        /// Field 1 precedes max_num, so entries are written before the count. max_num is required
        /// and sent even when this list is empty.
        /// </summary>
        private readonly List<pb_guild_info> _list = new List<pb_guild_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_guild_info> list { get { return _list; } }

        private uint _max_num;
        [ProtoMember(2, IsRequired=true, Name="max_num", DataFormat=DataFormat.TwosComplement)]
        public uint max_num { get { return _max_num; } set { _max_num = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_notice")]
    public class sc_guild_notice : IExtensible
    {
        private string _msg;
        /// <summary>
        /// A single required string; an instance with msg left null is not given a default by this
        /// class.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="msg", DataFormat=DataFormat.Default)]
        public string msg { get { return _msg; } set { _msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-less, like sc_guild_base_info_modify and sc_guild_tuitu_end_back.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_guild_rank_update")]
    public class sc_guild_rank_update : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_tuitu_boss_hp")]
    public class sc_guild_tuitu_boss_hp : IExtensible
    {
        /// <summary>
        /// boss_hp_total and boss_hp_attack are separate uints, and no rule here ties one to the
        /// other.
        /// </summary>
        private uint _boss_hp_total;
        [ProtoMember(1, IsRequired=true, Name="boss_hp_total", DataFormat=DataFormat.TwosComplement)]
        public uint boss_hp_total { get { return _boss_hp_total; } set { _boss_hp_total = value; } }

        private uint _boss_hp_attack;
        [ProtoMember(2, IsRequired=true, Name="boss_hp_attack", DataFormat=DataFormat.TwosComplement)]
        public uint boss_hp_attack { get { return _boss_hp_attack; } set { _boss_hp_attack = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Encodes to zero bytes, the same as every other class here that declares no members.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_guild_tuitu_end_back")]
    public class sc_guild_tuitu_end_back : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_guild_tuitu_enter_back")]
    public class sc_guild_tuitu_enter_back : IExtensible
    {
        private uint _result;
        /// <summary>
        /// Required, so a result of 0 is still transmitted rather than omitted.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only message here to mix varint uints with FixedSize floats. Changing any DataFormat
    /// would change the wire type in the tag and break reading on the other side.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_guild_tuitu_update")]
    public class sc_guild_tuitu_update : IExtensible
    {
        /// <summary>
        /// Field 1 here, whereas cs_guild_tuitu_attack uses 3 and cs_guild_tuitu_end uses 4 for a
        /// list of the same element type.
        /// </summary>
        private readonly List<pb_guild_tuitu_hero_hp> _hero_hps = new List<pb_guild_tuitu_hero_hp>();
        [ProtoMember(1, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_guild_tuitu_hero_hp> hero_hps { get { return _hero_hps; } }

        private uint _boss_level;
        [ProtoMember(2, IsRequired=true, Name="boss_level", DataFormat=DataFormat.TwosComplement)]
        public uint boss_level { get { return _boss_level; } set { _boss_level = value; } }

        private uint _boss_hp_left;
        [ProtoMember(3, IsRequired=true, Name="boss_hp_left", DataFormat=DataFormat.TwosComplement)]
        public uint boss_hp_left { get { return _boss_hp_left; } set { _boss_hp_left = value; } }

        /// <summary>
        /// A FixedSize float is always four little-endian bytes after tag 0x25 ((4 &lt;&lt; 3) | 5
        /// = 37). The left_time in cs_guild_tuitu_attack and cs_guild_tuitu_end is instead a varint
        /// uint, so the same name carries different types in different messages.
        /// </summary>
        private float _left_time;
        [ProtoMember(4, IsRequired=true, Name="left_time", DataFormat=DataFormat.FixedSize)]
        public float left_time { get { return _left_time; } set { _left_time = value; } }

        /// <summary>
        /// A required varint; values below 128 take one byte after tag 0x28.
        /// </summary>
        private uint _guild_currency;
        [ProtoMember(5, IsRequired=true, Name="guild_currency", DataFormat=DataFormat.TwosComplement)]
        public uint guild_currency { get { return _guild_currency; } set { _guild_currency = value; } }

        private uint _boss_hp_total;
        [ProtoMember(6, IsRequired=true, Name="boss_hp_total", DataFormat=DataFormat.TwosComplement)]
        public uint boss_hp_total { get { return _boss_hp_total; } set { _boss_hp_total = value; } }

        private float _start_time;
        /// <summary>
        /// Tag 0x3D ((7 &lt;&lt; 3) | 5) and then four bytes. Unlike the uint fields, a float can
        /// carry fractions and negative values.
        /// </summary>
        [ProtoMember(7, IsRequired=true, Name="start_time", DataFormat=DataFormat.FixedSize)]
        public float start_time { get { return _start_time; } set { _start_time = value; } }

        private float _end_time;
        /// <summary>
        /// Tag 0x45 ((8 &lt;&lt; 3) | 5). This class does not relate end_time to start_time or
        /// left_time.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="end_time", DataFormat=DataFormat.FixedSize)]
        public float end_time { get { return _end_time; } set { _end_time = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reuses pb_guild_info entries like sc_guild_list_query but carries no max_num, so its only
    /// information is the list itself.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_search_guild_back")]
    public class sc_search_guild_back : IExtensible
    {
        /// <summary>
        /// Empty by default. Because the list is not required, a reply with no matches serializes
        /// to zero bytes.
        /// </summary>
        private readonly List<pb_guild_info> _list = new List<pb_guild_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_guild_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
