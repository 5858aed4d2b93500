/*
 * Defines protobuf-net message contracts for a hero forum, invitation codes with missions and
 * rebates, and a PvP ladder. Every class is a plain data holder: its properties are tagged with
 * field numbers that protobuf-net reads and writes, and no member runs any other logic. Several
 * messages embed others. Forum updates wrap pb_hero_forum_info, mission and rebate replies hold
 * lists of pb_invitation_mission and pb_invitation_rebate, ladder replies hold
 * pb_ladder_pvp_rank_info, and reward lists reuse pb_reward_info. Wire compatibility rests on the
 * tag numbers and data formats, not on property or contract names, and nothing here enforces a
 * call order between messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// Within this file the record reaches the wire only as sc_hero_forum_update.info. All eight
    /// fields are marked required, so protobuf-net writes each one even at its default. For
    /// example, like_count 0 still costs a one-byte tag plus a one-byte zero value.
    /// </summary>
    [Serializable, ProtoContract(Name = @"pb_hero_forum_info")]
    public class pb_hero_forum_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A uint with DataFormat.TwosComplement is written as a plain varint. Values up to 127
        /// take one byte and 128 to 16383 take two, so an id of 300 is encoded in two bytes after
        /// its tag.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _player_name;
        /// <summary>
        /// Strings with DataFormat.Default go on the wire as length-prefixed UTF-8 text. In
        /// contrast, pb_ladder_pvp_rank_info keeps its player_name as raw bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "player_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        private uint _player_level;
        [ProtoMember(3, IsRequired = true, Name = "player_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint player_level
        {
            get { return _player_level; }
            set { _player_level = value; }
        }
        private string _player_icon;
        [ProtoMember(4, IsRequired = true, Name = "player_icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_icon
        {
            get { return _player_icon; }
            set { _player_icon = value; }
        }
        private string _content;
        [ProtoMember(5, IsRequired = true, Name = "content", DataFormat = ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private uint _like_count;
        [ProtoMember(6, IsRequired = true, Name = "like_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint like_count
        {
            get { return _like_count; }
            set { _like_count = value; }
        }
        /// <summary>
        /// Booleans are sent as a varint 0 or 1. No code here ties is_like or is_hot to like_count,
        /// so any combination round-trips unchanged.
        /// </summary>
        private bool _is_like;
        [ProtoMember(7, IsRequired = true, Name = "is_like", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool is_like
        {
            get { return _is_like; }
            set { _is_like = value; }
        }
        private bool _is_hot;
        [ProtoMember(8, IsRequired = true, Name = "is_hot", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool is_hot
        {
            get { return _is_hot; }
            set { _is_hot = value; }
        }
        /// <summary>
        /// Holds fields the reader met that this class does not declare, so writing the object back
        /// keeps them. The shared helper creates the store only when createIfMissing is true, so
        /// the field stays null until unknown data actually arrives. The same pattern repeats in
        /// every class below.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so a type_id of 0 is still written as its tag followed by a zero
    /// byte, and content is always emitted.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_hero_forum_comment")]
    public class cs_hero_forum_comment : ProtoBuf.IExtensible
    {
        private uint _type_id;
        [ProtoMember(1, IsRequired = true, Name = "type_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint type_id
        {
            get { return _type_id; }
            set { _type_id = value; }
        }
        private string _content;
        [ProtoMember(2, IsRequired = true, Name = "content", DataFormat = ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Selects an item by two required uints, type_id at tag 1 and id at tag 2. Swapping those tag
    /// numbers would make older and newer peers read each value into the wrong property.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_hero_forum_like")]
    public class cs_hero_forum_like : ProtoBuf.IExtensible
    {
        private uint _type_id;
        [ProtoMember(1, IsRequired = true, Name = "type_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint type_id
        {
            get { return _type_id; }
            set { _type_id = value; }
        }
        private uint _id;
        [ProtoMember(2, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one pb_hero_forum_info as a length-prefixed sub-message at tag 1. A reader builds a
    /// fresh info object, and the property stays null if the input has no tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_hero_forum_update")]
    public class sc_hero_forum_update : ProtoBuf.IExtensible
    {
        private pb_hero_forum_info _info;
        [ProtoMember(1, IsRequired = true, Name = "info", DataFormat = ProtoBuf.DataFormat.Default)]
        public pb_hero_forum_info info
        {
            get { return _info; }
            set { _info = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance without extension data serializes to zero bytes. The
    /// receiver must tell this message apart by whatever framing carries it, not by its content.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_generate_invitation_code")]
    public class cs_generate_invitation_code : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required result with an optional code string. Only the string uses protobuf-net's
    /// default-value rule.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_invitation_code")]
    public class sc_invitation_code : ProtoBuf.IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The field starts as string.Empty, and DefaultValue("") tells protobuf-net to skip
        /// writing it while it is empty. A reply holding only a result therefore encodes just tag 1
        /// and its varint. A reader that sees no tag 2 keeps "" rather than null.
        /// </summary>
        private string _invitation_code = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "invitation_code", DataFormat = ProtoBuf.DataFormat.Default)]
        public string invitation_code
        {
            get { return _invitation_code; }
            set { _invitation_code = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The code is required at tag 1 and has no initializer or DefaultValue, so a new instance
    /// starts with null here, unlike the string.Empty start in sc_invitation_code.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_add_inviter")]
    public class cs_add_inviter : ProtoBuf.IExtensible
    {
        private string _invitation_code;
        [ProtoMember(1, IsRequired = true, Name = "invitation_code", DataFormat = ProtoBuf.DataFormat.Default)]
        public string invitation_code
        {
            get { return _invitation_code; }
            set { _invitation_code = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a result number. No code in this file interprets its values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_add_inviter_result")]
    public class sc_add_inviter_result : ProtoBuf.IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like cs_generate_invitation_code, this has no fields and encodes to zero bytes when no
    /// extension data is attached.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_get_invitation_mission_list")]
    public class cs_get_invitation_mission_list : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_invitation_mission")]
    public class sc_invitation_mission : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created with the object, so mission_list is never null and has
        /// no setter. protobuf-net fills it by adding items, so deserializing into an instance that
        /// already holds missions appends to them rather than replacing them. Senders populate it
        /// with Add.
        /// </summary>
        private readonly List<pb_invitation_mission> _mission_list = new List<pb_invitation_mission>();
        [ProtoMember(1, Name = "mission_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_invitation_mission> mission_list
        {
            get { return _mission_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one mission with four required fields, a reward list and an optional sort key. No
    /// code here compares progress with achieve_count or caps either value.
    /// </summary>
    [Serializable, ProtoContract(Name = @"pb_invitation_mission")]
    public class pb_invitation_mission : ProtoBuf.IExtensible
    {
        private uint _mission_id;
        [ProtoMember(1, IsRequired = true, Name = "mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private string _desc;
        [ProtoMember(2, IsRequired = true, Name = "desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private uint _progress;
        [ProtoMember(3, IsRequired = true, Name = "progress", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        private uint _achieve_count;
        [ProtoMember(4, IsRequired = true, Name = "achieve_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint achieve_count
        {
            get { return _achieve_count; }
            set { _achieve_count = value; }
        }
        /// <summary>
        /// Each pb_reward_info is written as its own tag-5 entry, one per element. An empty list
        /// writes nothing, and a reader then sees an empty list, not null.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(5, Name = "reward_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        /// <summary>
        /// sort_index is optional with a default of 0. A value of 0 is never written, and a reader
        /// that finds no tag 6 gets 0, so an explicit 0 and an absent value look the same.
        /// </summary>
        private uint _sort_index = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = "sort_index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint sort_index
        {
            get { return _sort_index; }
            set { _sort_index = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names a mission by a required uint at tag 1, the same role mission_id plays at tag 1 of
    /// pb_invitation_mission.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_draw_invitation_reward")]
    public class cs_draw_invitation_reward : ProtoBuf.IExtensible
    {
        private uint _mission_id;
        [ProtoMember(1, IsRequired = true, Name = "mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries mission_id next to result and reward_list, so a handler can match the reply to a
    /// mission from the message alone. The reward list follows the same append-on-read rule as the
    /// other getter-only lists.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_invitation_reward")]
    public class sc_invitation_reward : ProtoBuf.IExtensible
    {
        private uint _mission_id;
        [ProtoMember(1, IsRequired = true, Name = "mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private uint _result;
        [ProtoMember(2, IsRequired = true, Name = "result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(3, Name = "reward_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields, so it encodes to zero bytes unless extension data was attached.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_get_invitation_rebate")]
    public class cs_get_invitation_rebate : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_invitation_rebate_back")]
    public class sc_invitation_rebate_back : ProtoBuf.IExtensible
    {
        /// <summary>
        /// This readonly list of pb_invitation_rebate entries is never null and is filled by Add.
        /// An empty list adds no bytes to the message.
        /// </summary>
        private readonly List<pb_invitation_rebate> _rebate_list = new List<pb_invitation_rebate>();
        [ProtoMember(1, Name = "rebate_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_invitation_rebate> rebate_list
        {
            get { return _rebate_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required uints. No code here derives rebate_num from charge_num or checks any relation
    /// between them, so each value travels exactly as set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"pb_invitation_rebate")]
    public class pb_invitation_rebate : ProtoBuf.IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _charge_num;
        [ProtoMember(2, IsRequired = true, Name = "charge_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint charge_num
        {
            get { return _charge_num; }
            set { _charge_num = value; }
        }
        private uint _rebate_num;
        [ProtoMember(3, IsRequired = true, Name = "rebate_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rebate_num
        {
            get { return _rebate_num; }
            set { _rebate_num = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Picks a rebate by a required uint at tag 1, matching the role of id at tag 1 in
    /// pb_invitation_rebate.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_draw_invitation_rebate")]
    public class cs_draw_invitation_rebate : ProtoBuf.IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A required result followed by a repeated reward list at tag 2. When the list is empty, only
    /// the result is encoded.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_draw_invitation_rebate_back")]
    public class sc_draw_invitation_rebate_back : ProtoBuf.IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name = "reward_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One ladder entry with seven required scalar fields and a repeated reward list at tag 8. This
    /// is the element type for both ladder list replies and for
    /// sc_update_player_ladder_rank_info.rank_info.
    /// </summary>
    [Serializable, ProtoContract(Name = @"pb_ladder_pvp_rank_info")]
    public class pb_ladder_pvp_rank_info : ProtoBuf.IExtensible
    {
        private uint _rank;
        [ProtoMember(1, IsRequired = true, Name = "rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private string _player_uuid;
        [ProtoMember(2, IsRequired = true, Name = "player_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_uuid
        {
            get { return _player_uuid; }
            set { _player_uuid = value; }
        }
        /// <summary>
        /// player_name is a byte[], not a string, so protobuf-net passes the raw bytes through
        /// without decoding text. Any code that displays it must choose an encoding itself. This
        /// differs from player_name in pb_hero_forum_info, which is a string.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(3, IsRequired = true, Name = "player_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }

        private uint _player_level;
        [ProtoMember(4, IsRequired = true, Name = "player_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint player_level
        {
            get { return _player_level; }
            set { _player_level = value; }
        }
        private string _player_icon;
        [ProtoMember(5, IsRequired = true, Name = "player_icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_icon
        {
            get { return _player_icon; }
            set { _player_icon = value; }
        }
        private uint _rank_type;
        [ProtoMember(6, IsRequired = true, Name = "rank_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank_type
        {
            get { return _rank_type; }
            set { _rank_type = value; }
        }
        /// <summary>
        /// Like the other uints, credits is a varint, so a value of 1000 takes two bytes after its
        /// tag.
        /// </summary>
        private uint _credits;
        [ProtoMember(7, IsRequired = true, Name = "credits", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint credits
        {
            get { return _credits; }
            set { _credits = value; }
        }
        /// <summary>
        /// These rewards belong to this one rank entry. Because the list is getter-only and
        /// pre-created, readers append to it.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(8, Name = "reward_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields, so it encodes to zero bytes unless extension data is attached.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_prepare_fighting")]
    public class cs_prepare_fighting : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_prepare_fighting_back")]
    public class sc_prepare_fighting_back : ProtoBuf.IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// is_choose is a uint, not a bool, so values other than 0 and 1 pass through unchanged.
        /// Code reading it should not assume only two states.
        /// </summary>
        private uint _is_choose;
        [ProtoMember(2, IsRequired = true, Name = "is_choose", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint is_choose
        {
            get { return _is_choose; }
            set { _is_choose = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// page is a required uint with no bounds check here. Whether numbering starts at 0 or 1 is not
    /// fixed by this class.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_query_ladder_info")]
    public class cs_query_ladder_info : ProtoBuf.IExtensible
    {
        private uint _page;
        [ProtoMember(1, IsRequired = true, Name = "page", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint page
        {
            get { return _page; }
            set { _page = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_query_ladder_info_back")]
    public class sc_query_ladder_info_back : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds the ladder entries for one reply. The list is never null and is appended to on
        /// read, so reusing one instance across replies accumulates entries.
        /// </summary>
        private readonly List<pb_ladder_pvp_rank_info> _list = new List<pb_ladder_pvp_rank_info>();
        [ProtoMember(1, Name = "list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_ladder_pvp_rank_info> list
        {
            get { return _list; }
        }

        /// <summary>
        /// max_num is sent separately from list.Count, and nothing here checks that the list holds
        /// at most max_num entries or any other relation between the two.
        /// </summary>
        private uint _max_num;
        [ProtoMember(2, IsRequired = true, Name = "max_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint max_num
        {
            get { return _max_num; }
            set { _max_num = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_update_last_ladder_rank_info")]
    public class sc_update_last_ladder_rank_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape as the list in sc_query_ladder_info_back but with no max_num. An empty update
        /// encodes to zero bytes.
        /// </summary>
        private readonly List<pb_ladder_pvp_rank_info> _list = new List<pb_ladder_pvp_rank_info>();
        [ProtoMember(1, Name = "list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_ladder_pvp_rank_info> list
        {
            get { return _list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_update_player_ladder_rank_info")]
    public class sc_update_player_ladder_rank_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A required sub-message at tag 1. If a reader gets no tag 1, the property stays null, so
        /// consumers should check before reading rank fields.
        /// </summary>
        private pb_ladder_pvp_rank_info _rank_info;
        [ProtoMember(1, IsRequired = true, Name = "rank_info", DataFormat = ProtoBuf.DataFormat.Default)]
        public pb_ladder_pvp_rank_info rank_info
        {
            get { return _rank_info; }
            set { _rank_info = value; }
        }
        /// <summary>
        /// A required uint kept beside rank_info rather than inside it. Its value is independent of
        /// rank_info.credits, and no code here links them.
        /// </summary>
        private uint _herocreditpoint;
        [ProtoMember(2, IsRequired = true, Name = "herocreditpoint", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint herocreditpoint
        {
            get { return _herocreditpoint; }
            set { _herocreditpoint = value; }
        }
        /// <summary>
        /// A repeated list of pb_hero_ladder_pvp at tag 3, never null and appended to on read.
        /// </summary>
        private readonly List<pb_hero_ladder_pvp> _list = new List<pb_hero_ladder_pvp>();
        [ProtoMember(3, Name = "list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_hero_ladder_pvp> list
        {
            get { return _list; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"cs_ladder_player_heros_info")]
    public class cs_ladder_player_heros_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The player is chosen by a string uuid, the same string form pb_ladder_pvp_rank_info uses
        /// at its tag 2.
        /// </summary>
        private string _player_uuid;
        [ProtoMember(1, IsRequired = true, Name = "player_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_uuid
        {
            get { return _player_uuid; }
            set { _player_uuid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_update_ladder_player_hero_info")]
    public class sc_update_ladder_player_hero_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each hero is written as its own tag-1 entry. The list is never null, and deserialization
        /// appends to whatever it already holds.
        /// </summary>
        private readonly List<hero> _list = new List<hero>();
        [ProtoMember(1, Name = "list", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<hero> list
        {
            get { return _list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"cs_ladder_fighting_match")]
    public class cs_ladder_fighting_match : ProtoBuf.IExtensible
    {
        /// <summary>
        /// flag is a required uint with no range check here. Every value, including 0, is written
        /// and delivered as is.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired = true, Name = "flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
