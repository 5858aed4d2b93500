/*
 * Declares protobuf-net contracts for a mine feature: requests that name a mine by id and a slot
 * by index, occupation with guard uuids, battle entry and end with per-hero hp, a rank query, and
 * the replies and update messages that match them. The types nest into larger payloads:
 * pb_mine_rob_enemy_single_guard sits inside pb_mine_single_player_point_info, which sits inside
 * pb_single_mine_info_for_rob, and sc_mine_rob_info lists those beside hp entries. Integers and
 * bools are encoded as varints and floats as fixed four-byte values. Every non-list field is
 * marked required, so it is written even at its default. Every repeated field is a read-only list
 * that decoding appends to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// Sends one required id at tag 1; sc_draw_reward carries an id at tag 3, so a reply can be
    /// matched back to the request that produced it.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_draw_reward")]
    public class cs_draw_reward : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Created only when protobuf-net needs somewhere to keep unknown fields; until then it
        /// stays null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so the request body is empty and the message type alone carries the
    /// meaning.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_info_request")]
    public class cs_mine_info_request : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The id and index pair at tags 1 and 2 also appears in cs_mine_rob_enter_request and
    /// sc_mine_investigate_reply, so the same two numbers can be passed between these messages
    /// unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_investigate_request")]
    public class cs_mine_investigate_request : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// uint forbids negative slot numbers; 0 is a valid value and is still written because the
        /// field is required.
        /// </summary>
        private uint _index;
        [ProtoMember(2, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public uint index { get { return _index; } set { _index = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries the same guard_uuids and occupy_type as pb_single_mine_info, but the tags differ:
    /// here occupy_type is 2 and guard_uuids is 3, and there guard_uuids is 1 and occupy_type is 2.
    /// The two types are therefore not interchangeable on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_occupy")]
    public class cs_mine_occupy : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _occupy_type;
        [ProtoMember(2, IsRequired=true, Name="occupy_type", DataFormat=DataFormat.TwosComplement)]
        public uint occupy_type { get { return _occupy_type; } set { _occupy_type = value; } }

        /// <summary>
        /// Each uuid is a separate tag-3 entry; an empty list sends no guards, and duplicates are
        /// kept as sent because a List imposes no uniqueness.
        /// </summary>
        private readonly List<string> _guard_uuids = new List<string>();
        [ProtoMember(3, Name="guard_uuids", DataFormat=DataFormat.Default)]
        public List<string> guard_uuids { get { return _guard_uuids; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only the hp list; it uses the same pb_mine_hero_hp element type as
    /// sc_mine_rob_info.hps, so entries from one can be copied into the other.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_rob_battle_end")]
    public class cs_mine_rob_battle_end : IExtensible
    {
        private readonly List<pb_mine_hero_hp> _hps = new List<pb_mine_hero_hp>();
        [ProtoMember(1, Name="hps", DataFormat=DataFormat.Default)]
        public List<pb_mine_hero_hp> hps { get { return _hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// player_uuid at tag 3 names a single player, while the repeated uuid list at tag 4 holds any
    /// number of separate strings; both travel together with the id and index pair.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_rob_enter_request")]
    public class cs_mine_rob_enter_request : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _index;
        [ProtoMember(2, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public uint index { get { return _index; } set { _index = value; } }

        private string _player_uuid;
        [ProtoMember(3, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        /// <summary>
        /// Despite its singular name this is a repeated field; an empty list writes no tag-4
        /// entries.
        /// </summary>
        private readonly List<string> _uuid = new List<string>();
        [ProtoMember(4, Name="uuid", DataFormat=DataFormat.Default)]
        public List<string> uuid { get { return _uuid; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; its encoded body is empty.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_rob_get_info_request")]
    public class cs_mine_rob_get_info_request : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required uuid string at tag 1 and nothing else.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_rob_kill")]
    public class cs_mine_rob_kill : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; its encoded body is empty.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mine_rob_research_request")]
    public class cs_mine_rob_research_request : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; its encoded body is empty.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_mining_rank_query")]
    public class cs_mining_rank_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs one uuid with an hp value; it is used as the list element in both
    /// cs_mine_rob_battle_end and sc_mine_rob_info.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_mine_hero_hp")]
    public class pb_mine_hero_hp : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        /// <summary>
        /// As a uint, hp cannot be negative; 0 is still written because the field is required, and
        /// 1000 encodes as a two-byte varint.
        /// </summary>
        private uint _hp;
        [ProtoMember(2, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups one player's icon, level, name and uuid with a list of pb_offline_pvp_object_hero
    /// entries; the same type is nested in pb_mine_single_player_point_info and
    /// sc_mine_investigate_reply.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_mine_rob_enemy_single_guard")]
    public class pb_mine_rob_enemy_single_guard : IExtensible
    {
        private string _player_icon;
        [ProtoMember(1, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        private uint _player_level;
        [ProtoMember(2, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        /// <summary>
        /// player_name is raw bytes here and in pb_mining_rank_info, but a string in
        /// pb_single_mine_rob_record and sc_mine_rob_info, so code that shows names has to handle
        /// both forms.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(3, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private string _player_uuid;
        [ProtoMember(4, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        /// <summary>
        /// Heroes at tag 5 are optional and repeated; a guard with no heroes decodes to an empty
        /// list.
        /// </summary>
        private readonly List<pb_offline_pvp_object_hero> _list = new List<pb_offline_pvp_object_hero>();
        [ProtoMember(5, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_offline_pvp_object_hero> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a slot index, a flag and a nested guard record; pb_single_mine_info_for_rob holds a
    /// list of these.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_mine_single_player_point_info")]
    public class pb_mine_single_player_point_info : IExtensible
    {
        private uint _index;
        [ProtoMember(1, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public uint index { get { return _index; } set { _index = value; } }

        /// <summary>
        /// A bool is written as a one-byte varint, 0 or 1, and false is still sent because the
        /// field is required.
        /// </summary>
        private bool _flag;
        [ProtoMember(2, IsRequired=true, Name="flag", DataFormat=DataFormat.Default)]
        public bool flag { get { return _flag; } set { _flag = value; } }

        /// <summary>
        /// The nested guard record is a length-delimited submessage at tag 3, marked required so it
        /// is written whenever it is set.
        /// </summary>
        private pb_mine_rob_enemy_single_guard _guard_info;
        [ProtoMember(3, IsRequired=true, Name="guard_info", DataFormat=DataFormat.Default)]
        public pb_mine_rob_enemy_single_guard guard_info { get { return _guard_info; } set { _guard_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One ranking row; sc_mining_rank_update carries a list of these.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_mining_rank_info")]
    public class pb_mining_rank_info : IExtensible
    {
        private uint _rank;
        [ProtoMember(1, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank { get { return _rank; } set { _rank = value; } }

        private byte[] _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        /// <summary>
        /// times is a varint uint, so for example a count of 5 takes one byte and 200 takes two.
        /// </summary>
        private uint _times;
        [ProtoMember(3, IsRequired=true, Name="times", DataFormat=DataFormat.TwosComplement)]
        public uint times { get { return _times; } set { _times = value; } }

        private string _player_uuid;
        [ProtoMember(4, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one mine with guards, occupy type, remaining time, id and two reward floats;
    /// sc_mine_info lists these.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_single_mine_info")]
    public class pb_single_mine_info : IExtensible
    {
        private readonly List<string> _guard_uuids = new List<string>();
        [ProtoMember(1, Name="guard_uuids", DataFormat=DataFormat.Default)]
        public List<string> guard_uuids { get { return _guard_uuids; } }

        private uint _occupy_type;
        [ProtoMember(2, IsRequired=true, Name="occupy_type", DataFormat=DataFormat.TwosComplement)]
        public uint occupy_type { get { return _occupy_type; } set { _occupy_type = value; } }

        /// <summary>
        /// Here rest_occupy_time is a uint sent as a varint, while pb_single_mine_info_for_rob
        /// declares it as a float in fixed32 form. Values from the two types are therefore not the
        /// same wire type.
        /// </summary>
        private uint _rest_occupy_time;
        [ProtoMember(3, IsRequired=true, Name="rest_occupy_time", DataFormat=DataFormat.TwosComplement)]
        public uint rest_occupy_time { get { return _rest_occupy_time; } set { _rest_occupy_time = value; } }

        private uint _id;
        [ProtoMember(4, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// A float keeps a 24-bit significand, so integers above 16,777,216 are no longer exact;
        /// for example 16,777,217 is stored as 16,777,216. It always takes four bytes at tag 5.
        /// </summary>
        private float _reward_value;
        [ProtoMember(5, IsRequired=true, Name="reward_value", DataFormat=DataFormat.FixedSize)]
        public float reward_value { get { return _reward_value; } set { _reward_value = value; } }

        /// <summary>
        /// Also a four-byte fixed32 float at tag 6, with the same precision limit as reward_value.
        /// </summary>
        private float _reward_value_per_hour;
        [ProtoMember(6, IsRequired=true, Name="reward_value_per_hour", DataFormat=DataFormat.FixedSize)]
        public float reward_value_per_hour { get { return _reward_value_per_hour; } set { _reward_value_per_hour = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike pb_single_mine_info, this type lists pb_mine_single_player_point_info entries instead
    /// of bare uuids and puts id at tag 2. Its field set and tags differ from pb_single_mine_info,
    /// so the two cannot decode each other's bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_single_mine_info_for_rob")]
    public class pb_single_mine_info_for_rob : IExtensible
    {
        private readonly List<pb_mine_single_player_point_info> _guard_infos = new List<pb_mine_single_player_point_info>();
        [ProtoMember(1, Name="guard_infos", DataFormat=DataFormat.Default)]
        public List<pb_mine_single_player_point_info> guard_infos { get { return _guard_infos; } }

        private uint _id;
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _occupy_type;
        [ProtoMember(3, IsRequired=true, Name="occupy_type", DataFormat=DataFormat.TwosComplement)]
        public uint occupy_type { get { return _occupy_type; } set { _occupy_type = value; } }

        /// <summary>
        /// A float at tag 4 in fixed32 form, so fractional remaining times can be carried, which
        /// the uint field of the same name in pb_single_mine_info cannot do.
        /// </summary>
        private float _rest_occupy_time;
        [ProtoMember(4, IsRequired=true, Name="rest_occupy_time", DataFormat=DataFormat.FixedSize)]
        public float rest_occupy_time { get { return _rest_occupy_time; } set { _rest_occupy_time = value; } }

        private float _reward_value;
        [ProtoMember(5, IsRequired=true, Name="reward_value", DataFormat=DataFormat.FixedSize)]
        public float reward_value { get { return _reward_value; } set { _reward_value = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry of rob history; sc_mine_info lists these and sc_single_mine_rob_record_add sends
    /// one at a time.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_single_mine_rob_record")]
    public class pb_single_mine_rob_record : IExtensible
    {
        private string _player_icon;
        [ProtoMember(1, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        /// <summary>
        /// A string here, decoded as UTF-8 by protobuf-net, unlike the byte[] player_name in
        /// pb_mining_rank_info and pb_mine_rob_enemy_single_guard.
        /// </summary>
        private string _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public string player_name { get { return _player_name; } set { _player_name = value; } }

        private string _server_id;
        [ProtoMember(3, IsRequired=true, Name="server_id", DataFormat=DataFormat.Default)]
        public string server_id { get { return _server_id; } set { _server_id = value; } }

        /// <summary>
        /// rob_time is a uint varint, so it holds values from 0 to 4,294,967,295.
        /// </summary>
        private uint _rob_time;
        [ProtoMember(4, IsRequired=true, Name="rob_time", DataFormat=DataFormat.TwosComplement)]
        public uint rob_time { get { return _rob_time; } set { _rob_time = value; } }

        private bool _is_success;
        [ProtoMember(5, IsRequired=true, Name="is_success", DataFormat=DataFormat.Default)]
        public bool is_success { get { return _is_success; } set { _is_success = value; } }

        private uint _occupy_type;
        [ProtoMember(6, IsRequired=true, Name="occupy_type", DataFormat=DataFormat.TwosComplement)]
        public uint occupy_type { get { return _occupy_type; } set { _occupy_type = value; } }

        /// <summary>
        /// A four-byte fixed32 float, while diamond at tag 8 is a varint uint, so only rob_value
        /// can carry fractions.
        /// </summary>
        private float _rob_value;
        [ProtoMember(7, IsRequired=true, Name="rob_value", DataFormat=DataFormat.FixedSize)]
        public float rob_value { get { return _rob_value; } set { _rob_value = value; } }

        private uint _diamond;
        [ProtoMember(8, IsRequired=true, Name="diamond", DataFormat=DataFormat.TwosComplement)]
        public uint diamond { get { return _diamond; } set { _diamond = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Result at tag 1, rewards at tag 2 and the id at tag 3, which matches the id sent in
    /// cs_draw_reward.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_draw_reward")]
    public class sc_draw_reward : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// Optional repeated rewards; a failed draw can still decode cleanly with an empty list.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private uint _id;
        [ProtoMember(3, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Bundles the mine list and the rob history list; either can be empty, and both append on
    /// decode.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_info")]
    public class sc_mine_info : IExtensible
    {
        private readonly List<pb_single_mine_info> _mines = new List<pb_single_mine_info>();
        [ProtoMember(1, Name="mines", DataFormat=DataFormat.Default)]
        public List<pb_single_mine_info> mines { get { return _mines; } }

        private readonly List<pb_single_mine_rob_record> _rob_records = new List<pb_single_mine_rob_record>();
        [ProtoMember(2, Name="rob_records", DataFormat=DataFormat.Default)]
        public List<pb_single_mine_rob_record> rob_records { get { return _rob_records; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the same id and index as cs_mine_investigate_request at the same tags 1 and 2, plus
    /// the required guard record at tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_investigate_reply")]
    public class sc_mine_investigate_reply : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _index;
        [ProtoMember(2, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public uint index { get { return _index; } set { _index = value; } }

        private pb_mine_rob_enemy_single_guard _guard_info;
        [ProtoMember(3, IsRequired=true, Name="guard_info", DataFormat=DataFormat.Default)]
        public pb_mine_rob_enemy_single_guard guard_info { get { return _guard_info; } set { _guard_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same result and reward_list tags as the first two fields of sc_draw_reward, but without an
    /// id field.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_rob_battle_end_back")]
    public class sc_mine_rob_battle_end_back : IExtensible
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
    /// Unlike the other replies, result here is a bool rather than a uint, so it carries only
    /// success or failure, and msg carries the text as a UTF-8 string.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_rob_enter_reply")]
    public class sc_mine_rob_enter_reply : IExtensible
    {
        private bool _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.Default)]
        public bool result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// hp_ratio is an unsigned varint, so it cannot carry a negative or fractional ratio.
        /// </summary>
        private uint _hp_ratio;
        [ProtoMember(2, IsRequired=true, Name="hp_ratio", DataFormat=DataFormat.TwosComplement)]
        public uint hp_ratio { get { return _hp_ratio; } set { _hp_ratio = value; } }

        /// <summary>
        /// Repeated hero entries at tag 3; the list may be empty.
        /// </summary>
        private readonly List<hero> _heroes = new List<hero>();
        [ProtoMember(3, Name="heroes", DataFormat=DataFormat.Default)]
        public List<hero> heroes { get { return _heroes; } }

        private string _msg;
        [ProtoMember(4, IsRequired=true, Name="msg", DataFormat=DataFormat.Default)]
        public string msg { get { return _msg; } set { _msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest payload in this set: player and server identity strings, a float time, a uint
    /// counter, and three repeated fields for used hero uuids, mines and hp entries.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_rob_info")]
    public class sc_mine_rob_info : IExtensible
    {
        private string _player_name;
        [ProtoMember(1, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public string player_name { get { return _player_name; } set { _player_name = value; } }

        private string _player_uuid;
        [ProtoMember(2, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private string _server_id;
        [ProtoMember(3, IsRequired=true, Name="server_id", DataFormat=DataFormat.Default)]
        public string server_id { get { return _server_id; } set { _server_id = value; } }

        private string _server_name;
        [ProtoMember(4, IsRequired=true, Name="server_name", DataFormat=DataFormat.Default)]
        public string server_name { get { return _server_name; } set { _server_name = value; } }

        /// <summary>
        /// A fixed32 float, so it always takes four bytes and can hold fractional values.
        /// </summary>
        private float _rest_rob_time;
        [ProtoMember(5, IsRequired=true, Name="rest_rob_time", DataFormat=DataFormat.FixedSize)]
        public float rest_rob_time { get { return _rest_rob_time; } set { _rest_rob_time = value; } }

        private uint _robbing;
        [ProtoMember(6, IsRequired=true, Name="robbing", DataFormat=DataFormat.TwosComplement)]
        public uint robbing { get { return _robbing; } set { _robbing = value; } }

        /// <summary>
        /// Uuids are repeated tag-7 entries; duplicates are kept as sent.
        /// </summary>
        private readonly List<string> _used_hero_uuids = new List<string>();
        [ProtoMember(7, Name="used_hero_uuids", DataFormat=DataFormat.Default)]
        public List<string> used_hero_uuids { get { return _used_hero_uuids; } }

        /// <summary>
        /// Each element nests the full chain down to pb_mine_rob_enemy_single_guard, so this list
        /// decodes several levels of submessages.
        /// </summary>
        private readonly List<pb_single_mine_info_for_rob> _mines = new List<pb_single_mine_info_for_rob>();
        [ProtoMember(8, Name="mines", DataFormat=DataFormat.Default)]
        public List<pb_single_mine_info_for_rob> mines { get { return _mines; } }

        /// <summary>
        /// Uses pb_mine_hero_hp, the same element type sent back in cs_mine_rob_battle_end.hps.
        /// </summary>
        private readonly List<pb_mine_hero_hp> _hps = new List<pb_mine_hero_hp>();
        [ProtoMember(9, Name="hps", DataFormat=DataFormat.Default)]
        public List<pb_mine_hero_hp> hps { get { return _hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; its encoded body is empty.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_rob_kill_back")]
    public class sc_mine_rob_kill_back : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries three required values: mine_energy and mine_search_times as varint uints, and a
    /// fixed32 float recovery time between them at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mine_rob_sustain_info")]
    public class sc_mine_rob_sustain_info : IExtensible
    {
        private uint _mine_energy;
        [ProtoMember(1, IsRequired=true, Name="mine_energy", DataFormat=DataFormat.TwosComplement)]
        public uint mine_energy { get { return _mine_energy; } set { _mine_energy = value; } }

        /// <summary>
        /// A float, so fractional recovery times survive encoding, unlike the two uint counters
        /// beside it.
        /// </summary>
        private float _mine_energy_recovery_time;
        [ProtoMember(2, IsRequired=true, Name="mine_energy_recovery_time", DataFormat=DataFormat.FixedSize)]
        public float mine_energy_recovery_time { get { return _mine_energy_recovery_time; } set { _mine_energy_recovery_time = value; } }

        private uint _mine_search_times;
        [ProtoMember(3, IsRequired=true, Name="mine_search_times", DataFormat=DataFormat.TwosComplement)]
        public uint mine_search_times { get { return _mine_search_times; } set { _mine_search_times = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single repeated list of pb_mining_rank_info rows; an empty update decodes to an empty
    /// list.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mining_rank_update")]
    public class sc_mining_rank_update : IExtensible
    {
        private readonly List<pb_mining_rank_info> _list = new List<pb_mining_rank_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_mining_rank_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one pb_single_mine_rob_record at required tag 1, the same element type that
    /// sc_mine_info.rob_records holds, so a received record can be added to that list directly.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_single_mine_rob_record_add")]
    public class sc_single_mine_rob_record_add : IExtensible
    {
        private pb_single_mine_rob_record _record;
        [ProtoMember(1, IsRequired=true, Name="record", DataFormat=DataFormat.Default)]
        public pb_single_mine_rob_record record { get { return _record; } set { _record = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
