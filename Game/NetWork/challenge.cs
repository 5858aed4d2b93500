/*
 * Declares the protobuf-net contracts for the challenge messages as data classes that map numbered
 * protobuf fields onto private backing fields. Several small types are shared:
 * pb_challenge_hero_hp pairs a uuid with an hp and appears in cs_challenge_end, cs_challenge_pass,
 * pb_challenge_archive and sc_challenge_update; pb_challenge_monster_hp appears in
 * cs_challenge_end and sc_challenge_update; pb_challenge_strengthen is nested in
 * pb_challenge_archive and sc_challenge_update. The formats in use are varint uints, fixed 32-bit
 * floats, varint bools, UTF-8 strings, raw byte arrays and nested length-delimited messages. Each
 * class implements IExtensible, so unknown tags survive a round trip through the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// One required flag, followed by two optional repeated lists at tags 2 and 3. With both lists
    /// empty, the message is just 0x08 and the flag varint.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_end")]
    public class cs_challenge_end : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        /// <summary>
        /// Each pb_challenge_monster_hp entry is written under key 0x12. This getter-only list is
        /// filled in place, so callers add to it, and deserializing into a used instance appends.
        /// </summary>
        private readonly List<pb_challenge_monster_hp> _monster_hps = new List<pb_challenge_monster_hp>();
        [ProtoMember(2, Name="monster_hps", DataFormat=DataFormat.Default)]
        public List<pb_challenge_monster_hp> monster_hps { get { return _monster_hps; } }

        /// <summary>
        /// Written under key 0x1A. The element type is the same one that cs_challenge_pass,
        /// pb_challenge_archive and sc_challenge_update use for their hero_hps.
        /// </summary>
        private readonly List<pb_challenge_hero_hp> _hero_hps = new List<pb_challenge_hero_hp>();
        [ProtoMember(3, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_challenge_hero_hp> hero_hps { get { return _hero_hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// step_type is a required varint. pos_list repeats hero_in_war messages at tag 2, each
    /// prefixed with its encoded length.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_enter")]
    public class cs_challenge_enter : IExtensible
    {
        private uint _step_type;
        [ProtoMember(1, IsRequired=true, Name="step_type", DataFormat=DataFormat.TwosComplement)]
        public uint step_type { get { return _step_type; } set { _step_type = value; } }

        private readonly List<hero_in_war> _pos_list = new List<hero_in_war>();
        [ProtoMember(2, Name="pos_list", DataFormat=DataFormat.Default)]
        public List<hero_in_war> pos_list { get { return _pos_list; } }

        /// <summary>
        /// Stays null until protobuf-net requests it with createIfMissing set. It then stores any
        /// fields whose tags this class lacks so that reserializing writes them back.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps the extension hook out of the class's public
        /// members. The shared Extensible helper creates the store through the ref only when asked.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single required hero_uuid, written length-delimited as UTF-8 under key 0x0A.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_hero_dead")]
    public class cs_challenge_hero_dead : IExtensible
    {
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The field order here differs from similar messages: the numeric mon_base_id is tag 1 (key
    /// 0x08) and the string hero_uuid is tag 2 (key 0x12). Changing either number alters the wire
    /// layout the peer expects.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_kill_monster")]
    public class cs_challenge_kill_monster : IExtensible
    {
        private uint _mon_base_id;
        [ProtoMember(1, IsRequired=true, Name="mon_base_id", DataFormat=DataFormat.TwosComplement)]
        public uint mon_base_id { get { return _mon_base_id; } set { _mon_base_id = value; } }

        private string _hero_uuid;
        [ProtoMember(2, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// total_time is a required varint, so a value such as 1000 encodes as 0xE8 0x07, two bytes
    /// after the 0x08 key. hero_hps follows as repeated tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_pass")]
    public class cs_challenge_pass : IExtensible
    {
        private uint _total_time;
        [ProtoMember(1, IsRequired=true, Name="total_time", DataFormat=DataFormat.TwosComplement)]
        public uint total_time { get { return _total_time; } set { _total_time = value; } }

        private readonly List<pb_challenge_hero_hp> _hero_hps = new List<pb_challenge_hero_hp>();
        [ProtoMember(2, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_challenge_hero_hp> hero_hps { get { return _hero_hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required varints. Even with both at 0 the message is 4 bytes, 0x08 0x00 0x10 0x00,
    /// because IsRequired forces both fields out.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_rank_query")]
    public class cs_challenge_rank_query : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _type;
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint named archive at tag 1. Its layout matches the reply
    /// sc_challenge_read_archive, which also has a single uint at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_read_archive")]
    public class cs_challenge_read_archive : IExtensible
    {
        private uint _archive;
        [ProtoMember(1, IsRequired=true, Name="archive", DataFormat=DataFormat.TwosComplement)]
        public uint archive { get { return _archive; } set { _archive = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required varints at tags 1 to 3, which take 6 bytes when all three values are below
    /// 128.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_strengthen_choise")]
    public class cs_challenge_strengthen_choise : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _strengthen_type;
        [ProtoMember(2, IsRequired=true, Name="strengthen_type", DataFormat=DataFormat.TwosComplement)]
        public uint strengthen_type { get { return _strengthen_type; } set { _strengthen_type = value; } }

        private uint _strengthen_flag;
        [ProtoMember(3, IsRequired=true, Name="strengthen_flag", DataFormat=DataFormat.TwosComplement)]
        public uint strengthen_flag { get { return _strengthen_flag; } set { _strengthen_flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as cs_challenge_hero_dead: one required UTF-8 uuid at tag 1. The byte layouts are
    /// identical, so only the message type distinguishes them.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_challenge_switch_hero")]
    public class cs_challenge_switch_hero : IExtensible
    {
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes every kind of field used here: varints at tags 1 and 2, a repeated reward list at tag
    /// 3, a required nested pb_challenge_strengthen at tag 4 (key 0x22), and a repeated hero hp
    /// list at tag 5 (key 0x2A).
    /// </summary>
    [Serializable, ProtoContract(Name="pb_challenge_archive")]
    public class pb_challenge_archive : IExtensible
    {
        private uint _challenge_id;
        [ProtoMember(1, IsRequired=true, Name="challenge_id", DataFormat=DataFormat.TwosComplement)]
        public uint challenge_id { get { return _challenge_id; } set { _challenge_id = value; } }

        private uint _stars;
        [ProtoMember(2, IsRequired=true, Name="stars", DataFormat=DataFormat.TwosComplement)]
        public uint stars { get { return _stars; } set { _stars = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        /// <summary>
        /// A nested message held by reference with a setter, unlike the list fields. A new instance
        /// starts with it null until a value is assigned or deserialized.
        /// </summary>
        private pb_challenge_strengthen _streng;
        [ProtoMember(4, IsRequired=true, Name="streng", DataFormat=DataFormat.Default)]
        public pb_challenge_strengthen streng { get { return _streng; } set { _streng = value; } }

        private readonly List<pb_challenge_hero_hp> _hero_hps = new List<pb_challenge_hero_hp>();
        [ProtoMember(5, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_challenge_hero_hp> hero_hps { get { return _hero_hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A uuid string at tag 1 and hp as a varint at tag 2. For example, hp 300 adds the three bytes
    /// 0x10 0xAC 0x02.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_challenge_hero_hp")]
    public class pb_challenge_hero_hp : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _hp;
        [ProtoMember(2, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ratio uses FixedSize, so it always takes four little-endian IEEE 754 bytes after key 0x1D,
    /// whatever its value; 1.5 encodes as 0x1D 0x00 0x00 0xC0 0x3F.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_challenge_monster_base_ratio")]
    public class pb_challenge_monster_base_ratio : IExtensible
    {
        private uint _challenge_id;
        [ProtoMember(1, IsRequired=true, Name="challenge_id", DataFormat=DataFormat.TwosComplement)]
        public uint challenge_id { get { return _challenge_id; } set { _challenge_id = value; } }

        private uint _step_type;
        [ProtoMember(2, IsRequired=true, Name="step_type", DataFormat=DataFormat.TwosComplement)]
        public uint step_type { get { return _step_type; } set { _step_type = value; } }

        /// <summary>
        /// As a float, this field can hold fractions that the surrounding uint fields cannot.
        /// Switching its DataFormat would change the bytes the peer must read.
        /// </summary>
        private float _ratio;
        [ProtoMember(3, IsRequired=true, Name="ratio", DataFormat=DataFormat.FixedSize)]
        public float ratio { get { return _ratio; } set { _ratio = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identified by a numeric id rather than the uuid string used in pb_challenge_hero_hp; both
    /// carry hp as a required varint at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_challenge_monster_hp")]
    public class pb_challenge_monster_hp : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _hp;
        [ProtoMember(2, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Seven required fields with tags 1 to 7, each with a one-byte key. Only player_uuid and
    /// player_name are length-delimited; the rest are varints.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_challenge_rank_info")]
    public class pb_challenge_rank_info : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        /// <summary>
        /// Carried as raw bytes under key 0x12 instead of as a string, so any text decoding happens
        /// outside these classes.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private uint _player_level;
        [ProtoMember(3, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private uint _record_star_max_challenge_id;
        [ProtoMember(4, IsRequired=true, Name="record_star_max_challenge_id", DataFormat=DataFormat.TwosComplement)]
        public uint record_star_max_challenge_id { get { return _record_star_max_challenge_id; } set { _record_star_max_challenge_id = value; } }

        /// <summary>
        /// Sits next to record_star_max_challenge_id at tag 4. sc_challenge_update has fields of
        /// the same names at tags 12 and 13.
        /// </summary>
        private uint _record_star_max;
        [ProtoMember(5, IsRequired=true, Name="record_star_max", DataFormat=DataFormat.TwosComplement)]
        public uint record_star_max { get { return _record_star_max; } set { _record_star_max = value; } }

        private uint _rank_days;
        [ProtoMember(6, IsRequired=true, Name="rank_days", DataFormat=DataFormat.TwosComplement)]
        public uint rank_days { get { return _rank_days; } set { _rank_days = value; } }

        private uint _rank;
        [ProtoMember(7, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank { get { return _rank; } set { _rank = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five required varints at tags 1 to 5, so even an all-zero instance encodes as 10 bytes
    /// inside its parent's length-delimited entry.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_challenge_strengthen")]
    public class pb_challenge_strengthen : IExtensible
    {
        private uint _hp;
        [ProtoMember(1, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private uint _att;
        [ProtoMember(2, IsRequired=true, Name="att", DataFormat=DataFormat.TwosComplement)]
        public uint att { get { return _att; } set { _att = value; } }

        private uint _arm;
        [ProtoMember(3, IsRequired=true, Name="arm", DataFormat=DataFormat.TwosComplement)]
        public uint arm { get { return _arm; } set { _arm = value; } }

        private uint _ma;
        [ProtoMember(4, IsRequired=true, Name="ma", DataFormat=DataFormat.TwosComplement)]
        public uint ma { get { return _ma; } set { _ma = value; } }

        private uint _md;
        [ProtoMember(5, IsRequired=true, Name="md", DataFormat=DataFormat.TwosComplement)]
        public uint md { get { return _md; } set { _md = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a repeated pb_challenge_archive at tag 1. Each element carries its own nested reward,
    /// strengthen and hero hp data.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_archive")]
    public class sc_challenge_archive : IExtensible
    {
        private readonly List<pb_challenge_archive> _list = new List<pb_challenge_archive>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_challenge_archive> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required dup_id, written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_enter_back")]
    public class sc_challenge_enter_back : IExtensible
    {
        private uint _dup_id;
        [ProtoMember(1, IsRequired=true, Name="dup_id", DataFormat=DataFormat.TwosComplement)]
        public uint dup_id { get { return _dup_id; } set { _dup_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No declared fields, so it serializes to zero bytes apart from extension data.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_kill_monster_back")]
    public class sc_challenge_kill_monster_back : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// base_min and base_max are required nested hero messages at tags 1 and 2 (keys 0x0A and
    /// 0x12). ratio repeats pb_challenge_monster_base_ratio entries at tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_monster_base")]
    public class sc_challenge_monster_base : IExtensible
    {
        /// <summary>
        /// A reference-typed message field with a setter. It starts null on a new instance and is
        /// replaced as a whole on assignment.
        /// </summary>
        private hero _base_min;
        [ProtoMember(1, IsRequired=true, Name="base_min", DataFormat=DataFormat.Default)]
        public hero base_min { get { return _base_min; } set { _base_min = value; } }

        private hero _base_max;
        [ProtoMember(2, IsRequired=true, Name="base_max", DataFormat=DataFormat.Default)]
        public hero base_max { get { return _base_max; } set { _base_max = value; } }

        /// <summary>
        /// Despite the singular name, this is a getter-only list of ratio messages that callers add
        /// to. Each entry holds a challenge_id, a step_type and a fixed-size float.
        /// </summary>
        private readonly List<pb_challenge_monster_base_ratio> _ratio = new List<pb_challenge_monster_base_ratio>();
        [ProtoMember(3, Name="ratio", DataFormat=DataFormat.Default)]
        public List<pb_challenge_monster_base_ratio> ratio { get { return _ratio; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// flag and award_star are required varints at tags 1 and 2, and award repeats pb_reward_info
    /// at tag 3 under key 0x1A.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_pass_back")]
    public class sc_challenge_pass_back : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _award_star;
        [ProtoMember(2, IsRequired=true, Name="award_star", DataFormat=DataFormat.TwosComplement)]
        public uint award_star { get { return _award_star; } set { _award_star = value; } }

        private readonly List<pb_reward_info> _award = new List<pb_reward_info>();
        [ProtoMember(3, Name="award", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> award { get { return _award; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The repeated field sits at tag 1, ahead of the two required uints at tags 2 and 3.
    /// protobuf-net writes in tag order, so the rank entries come first on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_rank_update")]
    public class sc_challenge_rank_update : IExtensible
    {
        private readonly List<pb_challenge_rank_info> _rank_info_list = new List<pb_challenge_rank_info>();
        [ProtoMember(1, Name="rank_info_list", DataFormat=DataFormat.Default)]
        public List<pb_challenge_rank_info> rank_info_list { get { return _rank_info_list; } }

        private uint _type;
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private uint _flag;
        [ProtoMember(3, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required result varint at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_read_archive")]
    public class sc_challenge_read_archive : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; an instance serializes to zero bytes unless extension data has been
    /// captured.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_reward_egg")]
    public class sc_challenge_reward_egg : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The info list at tag 1 is followed by a required total_star varint at tag 2 (key 0x10).
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_reward_fixed")]
    public class sc_challenge_reward_fixed : IExtensible
    {
        private readonly List<pb_reward_info> _info = new List<pb_reward_info>();
        [ProtoMember(1, Name="info", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> info { get { return _info; } }

        private uint _total_star;
        [ProtoMember(2, IsRequired=true, Name="total_star", DataFormat=DataFormat.TwosComplement)]
        public uint total_star { get { return _total_star; } set { _total_star = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest contract here, with 18 tags. Tags 1 to 15 use one-byte keys; tags 16 to 18 need
    /// two, e.g. is_yestoday_in true encodes as 0x80 0x01 0x01. The required scalars and the nested
    /// streng are always written, while the three lists add nothing when empty.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_challenge_update")]
    public class sc_challenge_update : IExtensible
    {
        private uint _challenge_id;
        [ProtoMember(1, IsRequired=true, Name="challenge_id", DataFormat=DataFormat.TwosComplement)]
        public uint challenge_id { get { return _challenge_id; } set { _challenge_id = value; } }

        private uint _star_total;
        [ProtoMember(2, IsRequired=true, Name="star_total", DataFormat=DataFormat.TwosComplement)]
        public uint star_total { get { return _star_total; } set { _star_total = value; } }

        private uint _save_state;
        [ProtoMember(3, IsRequired=true, Name="save_state", DataFormat=DataFormat.TwosComplement)]
        public uint save_state { get { return _save_state; } set { _save_state = value; } }

        private uint _star;
        [ProtoMember(4, IsRequired=true, Name="star", DataFormat=DataFormat.TwosComplement)]
        public uint star { get { return _star; } set { _star = value; } }

        private uint _times;
        [ProtoMember(5, IsRequired=true, Name="times", DataFormat=DataFormat.TwosComplement)]
        public uint times { get { return _times; } set { _times = value; } }

        /// <summary>
        /// A required nested message at tag 6 (key 0x32), of the same type as
        /// pb_challenge_archive.streng at tag 4.
        /// </summary>
        private pb_challenge_strengthen _streng;
        [ProtoMember(6, IsRequired=true, Name="streng", DataFormat=DataFormat.Default)]
        public pb_challenge_strengthen streng { get { return _streng; } set { _streng = value; } }

        /// <summary>
        /// A bool with the default format goes out as varint 0 or 1; true at tag 7 encodes as 0x38
        /// 0x01. IsRequired writes false too.
        /// </summary>
        private bool _is_strengthen;
        [ProtoMember(7, IsRequired=true, Name="is_strengthen", DataFormat=DataFormat.Default)]
        public bool is_strengthen { get { return _is_strengthen; } set { _is_strengthen = value; } }

        private uint _star_max;
        [ProtoMember(8, IsRequired=true, Name="star_max", DataFormat=DataFormat.TwosComplement)]
        public uint star_max { get { return _star_max; } set { _star_max = value; } }

        private uint _star_max_challenge_id;
        [ProtoMember(9, IsRequired=true, Name="star_max_challenge_id", DataFormat=DataFormat.TwosComplement)]
        public uint star_max_challenge_id { get { return _star_max_challenge_id; } set { _star_max_challenge_id = value; } }

        private uint _record_rank;
        [ProtoMember(10, IsRequired=true, Name="record_rank", DataFormat=DataFormat.TwosComplement)]
        public uint record_rank { get { return _record_rank; } set { _record_rank = value; } }

        private uint _record_rank_flag;
        [ProtoMember(11, IsRequired=true, Name="record_rank_flag", DataFormat=DataFormat.TwosComplement)]
        public uint record_rank_flag { get { return _record_rank_flag; } set { _record_rank_flag = value; } }

        private uint _record_star_max;
        [ProtoMember(12, IsRequired=true, Name="record_star_max", DataFormat=DataFormat.TwosComplement)]
        public uint record_star_max { get { return _record_star_max; } set { _record_star_max = value; } }

        private uint _record_star_max_challenge_id;
        [ProtoMember(13, IsRequired=true, Name="record_star_max_challenge_id", DataFormat=DataFormat.TwosComplement)]
        public uint record_star_max_challenge_id { get { return _record_star_max_challenge_id; } set { _record_star_max_challenge_id = value; } }

        /// <summary>
        /// A repeated string: each uuid becomes its own length-delimited entry under key 0x72.
        /// Because the list is getter-only, it is filled in place.
        /// </summary>
        private readonly List<string> _failed_hero_uuid_list = new List<string>();
        [ProtoMember(14, Name="failed_hero_uuid_list", DataFormat=DataFormat.Default)]
        public List<string> failed_hero_uuid_list { get { return _failed_hero_uuid_list; } }

        /// <summary>
        /// Tag 15 is the highest tag with a single-byte key, 0x78; the next field needs two.
        /// </summary>
        private uint _exploit;
        [ProtoMember(15, IsRequired=true, Name="exploit", DataFormat=DataFormat.TwosComplement)]
        public uint exploit { get { return _exploit; } set { _exploit = value; } }

        private bool _is_yestoday_in;
        [ProtoMember(16, IsRequired=true, Name="is_yestoday_in", DataFormat=DataFormat.Default)]
        public bool is_yestoday_in { get { return _is_yestoday_in; } set { _is_yestoday_in = value; } }

        /// <summary>
        /// Tag 17 with the length-delimited wire type has the two-byte key 0x8A 0x01, repeated
        /// before every element.
        /// </summary>
        private readonly List<pb_challenge_monster_hp> _monster_hps = new List<pb_challenge_monster_hp>();
        [ProtoMember(17, Name="monster_hps", DataFormat=DataFormat.Default)]
        public List<pb_challenge_monster_hp> monster_hps { get { return _monster_hps; } }

        /// <summary>
        /// Tag 18's key is 0x92 0x01. The element type matches the hero_hps lists in
        /// cs_challenge_end and cs_challenge_pass.
        /// </summary>
        private readonly List<pb_challenge_hero_hp> _hero_hps = new List<pb_challenge_hero_hp>();
        [ProtoMember(18, Name="hero_hps", DataFormat=DataFormat.Default)]
        public List<pb_challenge_hero_hp> hero_hps { get { return _hero_hps; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
