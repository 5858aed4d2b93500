/*
 * Declares the ProtoBuf contracts for hero messages: types whose names begin cs_ or sc_, plus the
 * nested records they carry, such as hero, hero_enchant_info, pb_hero_in_war and pb_hero_item.
 * Each class only holds data, and ProtoBuf reads the ProtoMember tag numbers to encode and decode
 * it. The wire format is fixed by those numbers and their DataFormat, not by property names or
 * declaration order. The full hero record is nested whole inside sc_heroes, sc_heroes_add and
 * sc_heroes_update. Lists of pb_hero_in_war appear in several requests and updates. Every class
 * keeps an extension object, so tags it does not declare survive a decode followed by a re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_create_hero_request")]
    public class cs_create_hero_request : IExtensible
    {
        private uint _category;
        /// <summary>
        /// IsRequired makes ProtoBuf write category even when it is 0. TwosComplement on a uint is
        /// a plain varint, so 5 goes out as key byte 0x08 ((1&lt;&lt;3)|0) followed by 0x05, and
        /// 300 takes two value bytes, 0xAC 0x02.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="category", DataFormat=DataFormat.TwosComplement)]
        public uint category { get { return _category; } set { _category = value; } }

        /// <summary>
        /// Holds any fields met while decoding whose tags this class does not declare, and ProtoBuf
        /// writes them back out on the next encode. Extensible.GetExtensionObject creates the store
        /// only when createIfMissing is true, so it stays null for messages that never carried
        /// unknown tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance with no extension data encodes to zero bytes. The bytes
    /// alone cannot tell it apart from cs_hero_in_war, cs_hero_other_query, cs_hero_truce or the
    /// other field-less messages here.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_exchange_heroes")]
    public class cs_exchange_heroes : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_in_war")]
    public class cs_hero_in_war : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_in_war_list_request")]
    public class cs_hero_in_war_list_request : IExtensible
    {
        /// <summary>
        /// Readonly and without a setter, so callers fill it with Add, and ProtoBuf adds each
        /// decoded element to this same list. Decoding into a new instance starts from the empty
        /// list created here. Merging into an instance that already holds entries appends after
        /// them. An empty list writes nothing for tag 1.
        /// </summary>
        private readonly List<pb_hero_in_war> _in_war_s = new List<pb_hero_in_war>();
        [ProtoMember(1, Name="in_war_s", DataFormat=DataFormat.Default)]
        public List<pb_hero_in_war> in_war_s { get { return _in_war_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as cs_hero_in_war_pvp_attack, sc_hero_in_war_pvp_attack_update and
    /// cs_hero_in_war_list_request: one repeated pb_hero_in_war at tag 1. The bytes of one decode
    /// as any of the others.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_hero_in_war_pvp")]
    public class cs_hero_in_war_pvp : IExtensible
    {
        /// <summary>
        /// Each pb_hero_in_war is written as its own length-delimited sub-message under tag 1, in
        /// list order, so two entries give two separate tag-1 records.
        /// </summary>
        private readonly List<pb_hero_in_war> _list = new List<pb_hero_in_war>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_in_war> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_in_war_pvp_attack")]
    public class cs_hero_in_war_pvp_attack : IExtensible
    {
        private readonly List<pb_hero_in_war> _list = new List<pb_hero_in_war>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_in_war> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_metempsychosis")]
    public class cs_hero_metempsychosis : IExtensible
    {
        /// <summary>
        /// Strings are length-prefixed UTF-8 on the wire. A 36-character ASCII id costs 1 key byte,
        /// 1 length byte and 36 data bytes, because 36 is below 128 and its length fits in one
        /// varint byte.
        /// </summary>
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_other_query")]
    public class cs_hero_other_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_strengthen")]
    public class cs_hero_strengthen : IExtensible
    {
        private string _uuid_main;
        [ProtoMember(1, IsRequired=true, Name="uuid_main", DataFormat=DataFormat.Default)]
        public string uuid_main { get { return _uuid_main; } set { _uuid_main = value; } }

        /// <summary>
        /// Repeated string with no setter. Each element is written as a separate tag-2 record after
        /// uuid_main, so one main id plus three sub ids produce four key-length-value records.
        /// </summary>
        private readonly List<string> _uuid_sub = new List<string>();
        [ProtoMember(2, Name="uuid_sub", DataFormat=DataFormat.Default)]
        public List<string> uuid_sub { get { return _uuid_sub; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_truce")]
    public class cs_hero_truce : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a repeated string list at tag 1. An empty list encodes to zero bytes, the same
    /// as the field-less messages.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_monster_compound")]
    public class cs_monster_compound : IExtensible
    {
        private readonly List<string> _uuid_list = new List<string>();
        /// <summary>
        /// Order in the list is kept on the wire and restored on decode. Duplicate ids are written
        /// twice, since nothing here removes them.
        /// </summary>
        [ProtoMember(1, Name="uuid_list", DataFormat=DataFormat.Default)]
        public List<string> uuid_list { get { return _uuid_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only one member is declared, with wire name and numeric value both 4. No field in these
    /// contracts is typed eCampType, so it is not used by any shown message.
    /// </summary>
    [ProtoContract(Name="eCampType")]
    public enum eCampType
    {
        [ProtoEnum(Name="CS_CAMP_TYPE_GOD", Value=4)]
        CS_CAMP_TYPE_GOD = 4
    }

    /// <summary>
    /// Only value 4 is declared. hero.cls is a plain uint rather than this enum, so any number
    /// decodes into that field without reference to these members.
    /// </summary>
    [ProtoContract(Name="enum_hero_cls")]
    public enum enum_hero_cls
    {
        [ProtoEnum(Name="TREASURE", Value=4)]
        TREASURE = 4
    }

    /// <summary>
    /// Full hero record with 40 ProtoMember tags numbered 1 to 40 without gaps. Every scalar is
    /// marked IsRequired, so ProtoBuf writes each one even when it is 0, and only the list fields
    /// can be absent from the encoding. A hero is nested as a length-delimited sub-message in
    /// sc_heroes, sc_heroes_add and sc_heroes_update.
    /// </summary>
    [Serializable, ProtoContract(Name="hero")]
    public class hero : IExtensible
    {
        private string _uuid;
        /// <summary>
        /// String id at tag 1. The same uuid form is what hero_in_war, pb_hero_in_war,
        /// sc_delete_hero and the cs_ request messages carry as strings.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _lv;
        [ProtoMember(2, IsRequired=true, Name="lv", DataFormat=DataFormat.TwosComplement)]
        public uint lv { get { return _lv; } set { _lv = value; } }

        private string _asset;
        [ProtoMember(3, IsRequired=true, Name="asset", DataFormat=DataFormat.Default)]
        public string asset { get { return _asset; } set { _asset = value; } }

        private uint _fighting;
        [ProtoMember(4, IsRequired=true, Name="fighting", DataFormat=DataFormat.TwosComplement)]
        public uint fighting { get { return _fighting; } set { _fighting = value; } }

        private uint _star;
        [ProtoMember(5, IsRequired=true, Name="star", DataFormat=DataFormat.TwosComplement)]
        public uint star { get { return _star; } set { _star = value; } }

        private uint _phase;
        [ProtoMember(6, IsRequired=true, Name="phase", DataFormat=DataFormat.TwosComplement)]
        public uint phase { get { return _phase; } set { _phase = value; } }

        private uint _att;
        [ProtoMember(7, IsRequired=true, Name="att", DataFormat=DataFormat.TwosComplement)]
        public uint att { get { return _att; } set { _att = value; } }

        private float _arm;
        /// <summary>
        /// FixedSize floats take a key plus exactly 4 bytes whatever their value, unlike the varint
        /// uints around them. 0.5 and 12345.0 cost the same 5 bytes.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="arm", DataFormat=DataFormat.FixedSize)]
        public float arm { get { return _arm; } set { _arm = value; } }

        private uint _hp;
        [ProtoMember(9, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private float _ma;
        [ProtoMember(10, IsRequired=true, Name="ma", DataFormat=DataFormat.FixedSize)]
        public float ma { get { return _ma; } set { _ma = value; } }

        private float _md;
        [ProtoMember(11, IsRequired=true, Name="md", DataFormat=DataFormat.FixedSize)]
        public float md { get { return _md; } set { _md = value; } }

        private uint _id;
        [ProtoMember(12, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _lv2;
        [ProtoMember(13, IsRequired=true, Name="lv2", DataFormat=DataFormat.TwosComplement)]
        public uint lv2 { get { return _lv2; } set { _lv2 = value; } }

        private readonly List<uint> _talents = new List<uint>();
        /// <summary>
        /// Repeated uint written unpacked: each element gets its own one-byte tag-14 key plus a
        /// varint. Values 3 and 200 cost (1+1) + (1+2) = 5 bytes, since 200 needs two varint bytes.
        /// </summary>
        [ProtoMember(14, Name="talents", DataFormat=DataFormat.TwosComplement)]
        public List<uint> talents { get { return _talents; } }

        private uint _cls;
        /// <summary>
        /// cls is an unconstrained uint, so no check here limits it to the values of enum_hero_cls.
        /// </summary>
        [ProtoMember(15, IsRequired=true, Name="cls", DataFormat=DataFormat.TwosComplement)]
        public uint cls { get { return _cls; } set { _cls = value; } }

        private readonly List<uint> _skills = new List<uint>();
        /// <summary>
        /// From tag 16 upward the field key no longer fits in one byte: (16&lt;&lt;3)|0 = 128 needs
        /// a two-byte varint. Each skills entry therefore costs two key bytes plus its value, so
        /// three ids below 128 take 9 bytes.
        /// </summary>
        [ProtoMember(16, Name="skills", DataFormat=DataFormat.TwosComplement)]
        public List<uint> skills { get { return _skills; } }

        private readonly List<uint> _new_items_skills = new List<uint>();
        /// <summary>
        /// A separate list from skills under its own tag 17. Entries in one are never merged into
        /// the other by the serializer.
        /// </summary>
        [ProtoMember(17, Name="new_items_skills", DataFormat=DataFormat.TwosComplement)]
        public List<uint> new_items_skills { get { return _new_items_skills; } }

        private string _icon;
        [ProtoMember(18, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        private readonly List<uint> _in_war_list = new List<uint>();
        /// <summary>
        /// Unpacked repeated uint at tag 19, two key bytes per entry. An empty list adds nothing to
        /// the encoded hero.
        /// </summary>
        [ProtoMember(19, Name="in_war_list", DataFormat=DataFormat.TwosComplement)]
        public List<uint> in_war_list { get { return _in_war_list; } }

        private byte[] _name;
        /// <summary>
        /// Raw bytes rather than string, so ProtoBuf copies them without text decoding, and turning
        /// them into display text is left to the reader. The key for tag 20 with wire type 2 is
        /// (20&lt;&lt;3)|2 = 162, a two-byte varint.
        /// </summary>
        [ProtoMember(20, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name { get { return _name; } set { _name = value; } }

        private uint _mp;
        [ProtoMember(21, IsRequired=true, Name="mp", DataFormat=DataFormat.TwosComplement)]
        public uint mp { get { return _mp; } set { _mp = value; } }

        private ulong _exp;
        /// <summary>
        /// The three experience values are ulong varints and take up to 10 bytes each, where the
        /// uint fields top out at 5. A value of 1,000,000 takes 3 bytes.
        /// </summary>
        [ProtoMember(22, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public ulong exp { get { return _exp; } set { _exp = value; } }

        private ulong _exp2;
        [ProtoMember(23, IsRequired=true, Name="exp2", DataFormat=DataFormat.TwosComplement)]
        public ulong exp2 { get { return _exp2; } set { _exp2 = value; } }

        private ulong _exp_max;
        /// <summary>
        /// exp_max is carried as its own value and is not derived from exp or exp2 anywhere in this
        /// class.
        /// </summary>
        [ProtoMember(24, IsRequired=true, Name="exp_max", DataFormat=DataFormat.TwosComplement)]
        public ulong exp_max { get { return _exp_max; } set { _exp_max = value; } }

        private uint _att_speed;
        [ProtoMember(25, IsRequired=true, Name="att_speed", DataFormat=DataFormat.TwosComplement)]
        public uint att_speed { get { return _att_speed; } set { _att_speed = value; } }

        private float _speed;
        [ProtoMember(26, IsRequired=true, Name="speed", DataFormat=DataFormat.FixedSize)]
        public float speed { get { return _speed; } set { _speed = value; } }

        private uint _holy_attack;
        [ProtoMember(27, IsRequired=true, Name="holy_attack", DataFormat=DataFormat.TwosComplement)]
        public uint holy_attack { get { return _holy_attack; } set { _holy_attack = value; } }

        private uint _dod;
        [ProtoMember(28, IsRequired=true, Name="dod", DataFormat=DataFormat.TwosComplement)]
        public uint dod { get { return _dod; } set { _dod = value; } }

        private uint _dar;
        [ProtoMember(29, IsRequired=true, Name="dar", DataFormat=DataFormat.TwosComplement)]
        public uint dar { get { return _dar; } set { _dar = value; } }

        private uint _da;
        [ProtoMember(30, IsRequired=true, Name="da", DataFormat=DataFormat.TwosComplement)]
        public uint da { get { return _da; } set { _da = value; } }

        private uint _dad;
        [ProtoMember(31, IsRequired=true, Name="dad", DataFormat=DataFormat.TwosComplement)]
        public uint dad { get { return _dad; } set { _dad = value; } }

        private readonly List<hero_enchant_info> _enchant_info = new List<hero_enchant_info>();
        /// <summary>
        /// Each hero_enchant_info is written as a length-delimited sub-message under tag 32, two
        /// key bytes each. Order in the list is kept.
        /// </summary>
        [ProtoMember(32, Name="enchant_info", DataFormat=DataFormat.Default)]
        public List<hero_enchant_info> enchant_info { get { return _enchant_info; } }

        private uint _dadr;
        [ProtoMember(33, IsRequired=true, Name="dadr", DataFormat=DataFormat.TwosComplement)]
        public uint dadr { get { return _dadr; } set { _dadr = value; } }

        private readonly List<pb_hero_item> _items = new List<pb_hero_item>();
        /// <summary>
        /// items and new_items share the pb_hero_item type but sit under different tags, 34 and 35.
        /// Decoding fills each list only from its own tag.
        /// </summary>
        [ProtoMember(34, Name="items", DataFormat=DataFormat.Default)]
        public List<pb_hero_item> items { get { return _items; } }

        private readonly List<pb_hero_item> _new_items = new List<pb_hero_item>();
        [ProtoMember(35, Name="new_items", DataFormat=DataFormat.Default)]
        public List<pb_hero_item> new_items { get { return _new_items; } }

        private readonly List<pb_hero_miraculous> _miraculous_list = new List<pb_hero_miraculous>();
        /// <summary>
        /// Repeated pb_hero_miraculous records at tag 36, each nested as its own sub-message.
        /// </summary>
        [ProtoMember(36, Name="miraculous_list", DataFormat=DataFormat.Default)]
        public List<pb_hero_miraculous> miraculous_list { get { return _miraculous_list; } }

        private float _att_radius;
        /// <summary>
        /// The last four fields are FixedSize floats, each a two-byte key plus 4 bytes, so the four
        /// together add 24 bytes to every encoded hero.
        /// </summary>
        [ProtoMember(37, IsRequired=true, Name="att_radius", DataFormat=DataFormat.FixedSize)]
        public float att_radius { get { return _att_radius; } set { _att_radius = value; } }

        private float _re_hp;
        [ProtoMember(38, IsRequired=true, Name="re_hp", DataFormat=DataFormat.FixedSize)]
        public float re_hp { get { return _re_hp; } set { _re_hp = value; } }

        private float _re_mp;
        [ProtoMember(39, IsRequired=true, Name="re_mp", DataFormat=DataFormat.FixedSize)]
        public float re_mp { get { return _re_mp; } set { _re_mp = value; } }

        private float _re_hp2;
        [ProtoMember(40, IsRequired=true, Name="re_hp2", DataFormat=DataFormat.FixedSize)]
        public float re_hp2 { get { return _re_hp2; } set { _re_hp2 = value; } }

        /// <summary>
        /// Unknown tags met inside a nested hero are kept here, separately from the extension store
        /// of the message that carries it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="hero_enchant_info")]
    public class hero_enchant_info : IExtensible
    {
        private uint _level;
        /// <summary>
        /// All three fields are IsRequired varints, so an enchant entry with level 0, pos 0 and exp
        /// 0 still encodes as three key-value pairs of 2 bytes each. Its exp is a uint, unlike the
        /// ulong experience fields of hero.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level { get { return _level; } set { _level = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private uint _exp;
        [ProtoMember(3, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public uint exp { get { return _exp; } set { _exp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tags and types as pb_hero_in_war (pos at 1, uuid at 2), so bytes encoded from one
    /// decode into the other. sc_heroes_in_war uses this class, while the pvp and list messages use
    /// pb_hero_in_war.
    /// </summary>
    [Serializable, ProtoContract(Name="hero_in_war")]
    public class hero_in_war : IExtensible
    {
        private uint _pos;
        [ProtoMember(1, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private string _uuid;
        [ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_hero_in_war")]
    public class pb_hero_in_war : IExtensible
    {
        private uint _pos;
        /// <summary>
        /// pos is written as a varint before uuid. Both fields are IsRequired, so pos 0 still
        /// appears on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private string _uuid;
        [ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name="pb_hero_star_level")]
    public enum pb_hero_star_level
    {
        /// <summary>
        /// Only value 4 is declared. hero.star is a plain uint, so decoding a hero never goes
        /// through this enum.
        /// </summary>
        [ProtoEnum(Name="STAR_LEVEL_SIX", Value=4)]
        STAR_LEVEL_SIX = 4
    }

    [Serializable, ProtoContract(Name="sc_create_hero_reply")]
    public class sc_create_hero_reply : IExtensible
    {
        /// <summary>
        /// Same layout as sc_hero_in_war_list_reply: a uint result at tag 1 and err_msg as raw
        /// bytes at tag 2. Both are written even when result is 0.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        /// <summary>
        /// Raw bytes, not string, so any text encoding is up to the code that reads err_msg.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_delete_hero")]
    public class sc_delete_hero : IExtensible
    {
        /// <summary>
        /// Single required string at tag 1. The message carries no result code, only the id.
        /// </summary>
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_in_war_list_reply")]
    public class sc_hero_in_war_list_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_in_war_pvp_attack_update")]
    public class sc_hero_in_war_pvp_attack_update : IExtensible
    {
        private readonly List<pb_hero_in_war> _list = new List<pb_hero_in_war>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_in_war> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_in_war_pvp_update")]
    public class sc_hero_in_war_pvp_update : IExtensible
    {
        /// <summary>
        /// The list and num_limit travel side by side. Nothing in this class compares the list
        /// count with num_limit.
        /// </summary>
        private readonly List<pb_hero_in_war> _list = new List<pb_hero_in_war>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_in_war> list { get { return _list; } }

        private uint _num_limit;
        [ProtoMember(2, IsRequired=true, Name="num_limit", DataFormat=DataFormat.TwosComplement)]
        public uint num_limit { get { return _num_limit; } set { _num_limit = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_metempsychosis_back")]
    public class sc_hero_metempsychosis_back : IExtensible
    {
        /// <summary>
        /// result and flag are independent uints. reward entries at tag 3 follow them and may be
        /// empty, in which case nothing is written for tag 3.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private uint _flag;
        [ProtoMember(2, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private readonly List<pb_reward_info> _list = new List<pb_reward_info>();
        [ProtoMember(3, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_other_in_war_update")]
    public class sc_hero_other_in_war_update : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_other_info_update")]
    public class sc_hero_other_info_update : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_heroes")]
    public class sc_heroes : IExtensible
    {
        private readonly List<hero> _heroes = new List<hero>();
        /// <summary>
        /// Each hero is encoded as a complete nested record with all of its required scalars. The
        /// size of this message therefore grows with the number of heroes times the full hero
        /// record.
        /// </summary>
        [ProtoMember(1, Name="heroes", DataFormat=DataFormat.Default)]
        public List<hero> heroes { get { return _heroes; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_heroes_add")]
    public class sc_heroes_add : IExtensible
    {
        private hero _hero;
        /// <summary>
        /// sc_heroes_add and sc_heroes_update have identical layouts: one required hero at tag 1.
        /// Their bytes are interchangeable, and only the type used to decode them differs.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="hero", DataFormat=DataFormat.Default)]
        public hero hero { get { return _hero; } set { _hero = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_heroes_in_war")]
    public class sc_heroes_in_war : IExtensible
    {
        private readonly List<hero_in_war> _heroes = new List<hero_in_war>();
        /// <summary>
        /// Holds hero_in_war entries rather than pb_hero_in_war. The two classes share a wire
        /// layout, so the encoded entries look the same.
        /// </summary>
        [ProtoMember(1, Name="heroes", DataFormat=DataFormat.Default)]
        public List<hero_in_war> heroes { get { return _heroes; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_heroes_update")]
    public class sc_heroes_update : IExtensible
    {
        private hero _hero;
        [ProtoMember(1, IsRequired=true, Name="hero", DataFormat=DataFormat.Default)]
        public hero hero { get { return _hero; } set { _hero = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_monster_compound")]
    public class sc_monster_compound : IExtensible
    {
        private uint _result;
        /// <summary>
        /// A uint result at tag 1 and base_id at tag 2, both written even when 0. This class
        /// carries no list, unlike cs_monster_compound.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private uint _base_id;
        [ProtoMember(2, IsRequired=true, Name="base_id", DataFormat=DataFormat.TwosComplement)]
        public uint base_id { get { return _base_id; } set { _base_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_hero_item")]
    public class pb_hero_item : IExtensible
    {
        private uint _id;
        /// <summary>
        /// id and pos are both required varints, so each item costs at least 4 bytes inside its
        /// length-delimited record.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
