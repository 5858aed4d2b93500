/*
 * Declares the protobuf-net contracts for the expedition feature: requests to start, end, place
 * and save the in-war line-up, invite a friend, query invites and ranks, and draw distance
 * rewards, plus the matching replies and updates. The shared building blocks nest.
 * pb_expedtion_hero_skill_info sits inside pb_expedtion_hero_info, which together with
 * pb_expedtion_hero_in_war fills pb_expedition_in_war_date. That one snapshot type is both sent in
 * cs_expedition_in_war_save and received in sc_expedition_in_war_update. Scalars are varints
 * except the float timers, which use fixed 4-byte encoding, and repeated fields decode into
 * pre-created readonly lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_expedition_draw_reward")]
    public class cs_expedition_draw_reward : IExtensible
    {
        /// <summary>
        /// Sent as a varint, so a distance of 250 encodes as 0x08 0xFA 0x01. The same name, with
        /// the same tag and encoding, is tag 1 of pb_expedition_reward_flag.
        /// </summary>
        private uint _distance;
        [ProtoMember(1, IsRequired=true, Name="distance", DataFormat=DataFormat.TwosComplement)]
        public uint distance { get { return _distance; } set { _distance = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_end")]
    public class cs_expedition_end : IExtensible
    {
        /// <summary>
        /// flag and score are separate required varints, so both are written even when 0. A score
        /// of 0 still costs two bytes, 0x10 0x00.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _score;
        [ProtoMember(2, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_in_war")]
    public class cs_expedition_in_war : IExtensible
    {
        /// <summary>
        /// level_flag is tag 1 here, as in the rank query, the start request and
        /// pb_expedition_socre_best. It is tag 3 in sc_expedition_rank_update and tag 4 in
        /// sc_expedition_update, so a member copied between contracts must keep that contract's own
        /// number.
        /// </summary>
        private uint _level_flag;
        [ProtoMember(1, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        /// <summary>
        /// Each entry pairs a position with a uuid. The contract does not stop two entries from
        /// sharing a pos or a uuid, so duplicates reach the receiver as sent.
        /// </summary>
        private readonly List<pb_expedtion_hero_in_war> _in_war_list = new List<pb_expedtion_hero_in_war>();
        [ProtoMember(2, Name="in_war_list", DataFormat=DataFormat.Default)]
        public List<pb_expedtion_hero_in_war> in_war_list { get { return _in_war_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_in_war_save")]
    public class cs_expedition_in_war_save : IExtensible
    {
        /// <summary>
        /// Starts null. The whole snapshot, including both hero lists and the float timers, is
        /// nested as one length-delimited tag-1 entry.
        /// </summary>
        private pb_expedition_in_war_date _date;
        [ProtoMember(1, IsRequired=true, Name="date", DataFormat=DataFormat.Default)]
        public pb_expedition_in_war_date date { get { return _date; } set { _date = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_invite_friend")]
    public class cs_expedition_invite_friend : IExtensible
    {
        /// <summary>
        /// Identifies the player with a string rather than bytes, so the serializer UTF-8 encodes
        /// it.
        /// </summary>
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_query_invite")]
    public class cs_expedition_query_invite : IExtensible
    {
        /// <summary>
        /// With no members, an instance encodes to zero bytes unless unknown fields were kept in
        /// the extension object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_rank_query")]
    public class cs_expedition_rank_query : IExtensible
    {
        private uint _level_flag;
        [ProtoMember(1, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        /// <summary>
        /// sc_expedition_rank_update has members with the same names, but there level_flag is tag 3
        /// and type is tag 2, so the numbers do not line up with this query's tags 1 and 2.
        /// </summary>
        private uint _type;
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_expedition_start")]
    public class cs_expedition_start : IExtensible
    {
        private uint _level_flag;
        [ProtoMember(1, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        /// <summary>
        /// stage is a varint here, and the same name is tag 1 of pb_expedition_in_war_date.
        /// </summary>
        private uint _stage;
        [ProtoMember(2, IsRequired=true, Name="stage", DataFormat=DataFormat.TwosComplement)]
        public uint stage { get { return _stage; } set { _stage = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedition_friend_info")]
    public class pb_expedition_friend_info : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private string _hero_icon;
        [ProtoMember(2, IsRequired=true, Name="hero_icon", DataFormat=DataFormat.Default)]
        public string hero_icon { get { return _hero_icon; } set { _hero_icon = value; } }

        /// <summary>
        /// The hero attributes are independent required varints. Each is written even when 0, so an
        /// entry with all-zero stats still costs two bytes per field.
        /// </summary>
        private uint _hero_phase;
        [ProtoMember(3, IsRequired=true, Name="hero_phase", DataFormat=DataFormat.TwosComplement)]
        public uint hero_phase { get { return _hero_phase; } set { _hero_phase = value; } }

        private uint _hero_level;
        [ProtoMember(4, IsRequired=true, Name="hero_level", DataFormat=DataFormat.TwosComplement)]
        public uint hero_level { get { return _hero_level; } set { _hero_level = value; } }

        private uint _hero_star;
        [ProtoMember(5, IsRequired=true, Name="hero_star", DataFormat=DataFormat.TwosComplement)]
        public uint hero_star { get { return _hero_star; } set { _hero_star = value; } }

        private uint _hero_level_trengthen;
        [ProtoMember(6, IsRequired=true, Name="hero_level_trengthen", DataFormat=DataFormat.TwosComplement)]
        public uint hero_level_trengthen { get { return _hero_level_trengthen; } set { _hero_level_trengthen = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedition_in_war_date")]
    public class pb_expedition_in_war_date : IExtensible
    {
        private uint _stage;
        [ProtoMember(1, IsRequired=true, Name="stage", DataFormat=DataFormat.TwosComplement)]
        public uint stage { get { return _stage; } set { _stage = value; } }

        /// <summary>
        /// time is a single-precision float written as 4 fixed bytes after key 0x15. For example,
        /// 12.5 becomes 00 00 48 41 in little-endian order, and values beyond about seven
        /// significant digits lose precision.
        /// </summary>
        private float _time;
        [ProtoMember(2, IsRequired=true, Name="time", DataFormat=DataFormat.FixedSize)]
        public float time { get { return _time; } set { _time = value; } }

        private uint _score;
        [ProtoMember(3, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        /// <summary>
        /// Two lists describe heroes: in_war_list ties positions to uuids, while hero_list carries
        /// a uuid with hp and skill state. The contract does not require the same uuids to appear
        /// in both lists.
        /// </summary>
        private readonly List<pb_expedtion_hero_in_war> _in_war_list = new List<pb_expedtion_hero_in_war>();
        [ProtoMember(4, Name="in_war_list", DataFormat=DataFormat.Default)]
        public List<pb_expedtion_hero_in_war> in_war_list { get { return _in_war_list; } }

        private readonly List<pb_expedtion_hero_info> _hero_list = new List<pb_expedtion_hero_info>();
        [ProtoMember(5, Name="hero_list", DataFormat=DataFormat.Default)]
        public List<pb_expedtion_hero_info> hero_list { get { return _hero_list; } }

        /// <summary>
        /// A fixed 4-byte float at tag 6 with key 0x35. Because it is required, 0.0 is still
        /// written as 0x35 00 00 00 00.
        /// </summary>
        private float _invite_friend_cd;
        [ProtoMember(6, IsRequired=true, Name="invite_friend_cd", DataFormat=DataFormat.FixedSize)]
        public float invite_friend_cd { get { return _invite_friend_cd; } set { _invite_friend_cd = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedition_rank_info")]
    public class pb_expedition_rank_info : IExtensible
    {
        private uint _rank;
        [ProtoMember(1, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank { get { return _rank; } set { _rank = value; } }

        private string _player_uuid;
        [ProtoMember(2, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private uint _player_level;
        [ProtoMember(3, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private uint _score;
        [ProtoMember(4, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        /// <summary>
        /// player_name is raw bytes, while player_uuid and player_icon are strings. Only the name
        /// bypasses the serializer's UTF-8 handling, so a reader must decode it itself.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(5, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private string _player_icon;
        [ProtoMember(6, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedition_reward_flag")]
    public class pb_expedition_reward_flag : IExtensible
    {
        private uint _distance;
        [ProtoMember(1, IsRequired=true, Name="distance", DataFormat=DataFormat.TwosComplement)]
        public uint distance { get { return _distance; } set { _distance = value; } }

        /// <summary>
        /// A list of these entries appears at tag 5 of sc_expedition_update. Their distance has the
        /// same tag and encoding as the one sent in cs_expedition_draw_reward.
        /// </summary>
        private uint _flag;
        [ProtoMember(2, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedition_socre_best")]
    public class pb_expedition_socre_best : IExtensible
    {
        private uint _level_flag;
        [ProtoMember(1, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        /// <summary>
        /// This entry shape fills two separate lists of sc_expedition_update. Entries are told
        /// apart only by which list, tag 2 or tag 3, carries them.
        /// </summary>
        private uint _score_best_record;
        [ProtoMember(2, IsRequired=true, Name="score_best_record", DataFormat=DataFormat.TwosComplement)]
        public uint score_best_record { get { return _score_best_record; } set { _score_best_record = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedtion_hero_in_war")]
    public class pb_expedtion_hero_in_war : IExtensible
    {
        /// <summary>
        /// pos is an unbounded varint, so any uint from 0 up to 4294967295 decodes.
        /// </summary>
        private uint _pos;
        [ProtoMember(1, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private string _uuid;
        [ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private IExtension extensionObject;
        /// <summary>
        /// As in every contract here, unknown tags read while decoding are kept through this method
        /// and written back when the object is serialized again. A sender's extra fields therefore
        /// survive a pass through this code.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedtion_hero_info")]
    public class pb_expedtion_hero_info : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _hp;
        /// <summary>
        /// hp is unsigned, so it cannot carry a negative value. 0 is the lowest value and is still
        /// written.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private readonly List<pb_expedtion_hero_skill_info> _skill_list = new List<pb_expedtion_hero_skill_info>();
        [ProtoMember(3, Name="skill_list", DataFormat=DataFormat.Default)]
        public List<pb_expedtion_hero_skill_info> skill_list { get { return _skill_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_expedtion_hero_skill_info")]
    public class pb_expedtion_hero_skill_info : IExtensible
    {
        /// <summary>
        /// skill_id is a 64-bit unsigned varint. Large ids take up to 10 bytes, while values below
        /// 128 take one.
        /// </summary>
        private ulong _skill_id;
        [ProtoMember(1, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public ulong skill_id { get { return _skill_id; } set { _skill_id = value; } }

        /// <summary>
        /// cd is a fixed 4-byte float with key 0x15, written even when it is 0.0.
        /// </summary>
        private float _cd;
        [ProtoMember(2, IsRequired=true, Name="cd", DataFormat=DataFormat.FixedSize)]
        public float cd { get { return _cd; } set { _cd = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_draw_reward")]
    public class sc_expedition_draw_reward : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// When reward_list holds zero entries, nothing is written for tag 2, and the decoded list
        /// is empty rather than null.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_end_back")]
    public class sc_expedition_end_back : IExtensible
    {
        /// <summary>
        /// score is tag 1 here, while the score in cs_expedition_end is tag 2, so each side must
        /// use its own contract's number.
        /// </summary>
        private uint _score;
        [ProtoMember(1, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        /// <summary>
        /// scord_best is a separate required varint at tag 2, so the reply always carries both
        /// values even when either is 0.
        /// </summary>
        private uint _scord_best;
        [ProtoMember(2, IsRequired=true, Name="scord_best", DataFormat=DataFormat.TwosComplement)]
        public uint scord_best { get { return _scord_best; } set { _scord_best = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_in_war_update")]
    public class sc_expedition_in_war_update : IExtensible
    {
        private uint _level_flag;
        [ProtoMember(1, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        /// <summary>
        /// The setter stores the reference it is given. Assigning a pb_expedition_in_war_date
        /// therefore shares that instance with any other holder instead of copying it.
        /// </summary>
        private pb_expedition_in_war_date _date;
        [ProtoMember(2, IsRequired=true, Name="date", DataFormat=DataFormat.Default)]
        public pb_expedition_in_war_date date { get { return _date; } set { _date = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_invite_friend_back")]
    public class sc_expedition_invite_friend_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// friend_hero holds a nested hero message whose fields are declared elsewhere. It starts
        /// null.
        /// </summary>
        private hero _friend_hero;
        [ProtoMember(2, IsRequired=true, Name="friend_hero", DataFormat=DataFormat.Default)]
        public hero friend_hero { get { return _friend_hero; } set { _friend_hero = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_invite_friend_info")]
    public class sc_expedition_invite_friend_info : IExtensible
    {
        /// <summary>
        /// Each uuid is written as its own tag-1 string entry, and an empty list writes nothing.
        /// left_times at tag 2 is still written because it is required.
        /// </summary>
        private readonly List<string> _invited_friend_uuid_list = new List<string>();
        [ProtoMember(1, Name="invited_friend_uuid_list", DataFormat=DataFormat.Default)]
        public List<string> invited_friend_uuid_list { get { return _invited_friend_uuid_list; } }

        private uint _left_times;
        [ProtoMember(2, IsRequired=true, Name="left_times", DataFormat=DataFormat.TwosComplement)]
        public uint left_times { get { return _left_times; } set { _left_times = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_query_invite_back")]
    public class sc_expedition_query_invite_back : IExtensible
    {
        /// <summary>
        /// Entries decode in wire order. If tag 1 appears again in the same buffer, as with
        /// concatenated messages, the new entries are appended to this list rather than replacing
        /// it.
        /// </summary>
        private readonly List<pb_expedition_friend_info> _list = new List<pb_expedition_friend_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_expedition_friend_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_rank_update")]
    public class sc_expedition_rank_update : IExtensible
    {
        /// <summary>
        /// The entries come first at tag 1. The scalar rank and score at tags 4 and 5 sit outside
        /// the entries and are read independently of the list.
        /// </summary>
        private readonly List<pb_expedition_rank_info> _list = new List<pb_expedition_rank_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_expedition_rank_info> list { get { return _list; } }

        private uint _type;
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private uint _level_flag;
        [ProtoMember(3, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        private uint _rank;
        [ProtoMember(4, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank { get { return _rank; } set { _rank = value; } }

        private uint _score;
        [ProtoMember(5, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_start_back")]
    public class sc_expedition_start_back : IExtensible
    {
        /// <summary>
        /// result is a bool here rather than the uint result used by the other replies. It encodes
        /// as a varint 0 or 1, so false is written as 0x08 0x00.
        /// </summary>
        private bool _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.Default)]
        public bool result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_expedition_update")]
    public class sc_expedition_update : IExtensible
    {
        /// <summary>
        /// times is a plain varint. This message combines it with two best-score lists, the
        /// level_flag at tag 4 and the reward flags at tag 5.
        /// </summary>
        private uint _times;
        [ProtoMember(1, IsRequired=true, Name="times", DataFormat=DataFormat.TwosComplement)]
        public uint times { get { return _times; } set { _times = value; } }

        private readonly List<pb_expedition_socre_best> _score_best_today = new List<pb_expedition_socre_best>();
        [ProtoMember(2, Name="score_best_today", DataFormat=DataFormat.Default)]
        public List<pb_expedition_socre_best> score_best_today { get { return _score_best_today; } }

        /// <summary>
        /// This list has the same element type as score_best_today. Both lists start empty and fill
        /// only from their own tag.
        /// </summary>
        private readonly List<pb_expedition_socre_best> _score_best_record = new List<pb_expedition_socre_best>();
        [ProtoMember(3, Name="score_best_record", DataFormat=DataFormat.Default)]
        public List<pb_expedition_socre_best> score_best_record { get { return _score_best_record; } }

        private uint _level_flag;
        [ProtoMember(4, IsRequired=true, Name="level_flag", DataFormat=DataFormat.TwosComplement)]
        public uint level_flag { get { return _level_flag; } set { _level_flag = value; } }

        /// <summary>
        /// Each pb_expedition_reward_flag is written as a length-delimited tag-5 entry with key
        /// 0x2A.
        /// </summary>
        private readonly List<pb_expedition_reward_flag> _list = new List<pb_expedition_reward_flag>();
        [ProtoMember(5, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_expedition_reward_flag> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
