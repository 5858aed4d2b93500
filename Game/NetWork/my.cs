/*
 * Defines the protobuf-net message classes exchanged for hero actions: strengthening, enchanting,
 * phase and star upgrades, skill upgrades, skill-point updates and talent choice and truce. Most
 * actions pair a cs_ request class with an sc_ reply class, and each reply opens with a required
 * result code and an error byte field. No class has logic of its own; ProtoBuf reads the
 * ProtoContract and ProtoMember attributes to map each property to a numbered wire field. Every
 * class keeps a private extension object so that fields it has no property for can be kept across
 * a read and a later write.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace network {
    /// <summary>
    /// Strengthen result with its before and after stats. The Name in ProtoContract is the message
    /// name used when a schema is generated; the bytes on the wire carry only tag numbers.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_strengthen_result")]
    public class sc_hero_strengthen_result : IExtensible {

        private uint _result;
        /// <summary>
        /// TwosComplement writes the uint as a varint, so small codes stay short: a result of 1
        /// takes one byte, and 300 takes two (0xAC 0x02). IsRequired = true means the field is
        /// written even when it holds 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg;
        /// <summary>
        /// Tag 20 is declared second but keeps its own number; the wire identity is the tag, not
        /// the order of declaration, and protobuf-net writes members in tag order. Since a tag
        /// above 15 needs a two-byte key, renumbering this field would change the encoded size and
        /// break readers that use the old number.
        /// </summary>
        [ProtoMember(20, IsRequired = true, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private string _uuid_main;
        /// <summary>
        /// String fields use DataFormat.Default, which encodes them as length-prefixed UTF-8.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"uuid_main", DataFormat = DataFormat.Default)]
        public string uuid_main {
            get { return _uuid_main; }
            set { _uuid_main = value; }
        }
        private uint _hp_old;
        [ProtoMember(3, IsRequired = true, Name=@"hp_old", DataFormat = DataFormat.TwosComplement)]
        public uint hp_old {
            get { return _hp_old; }
            set { _hp_old = value; }
        }
        private uint _hp_new;
        [ProtoMember(4, IsRequired = true, Name=@"hp_new", DataFormat = DataFormat.TwosComplement)]
        public uint hp_new {
            get { return _hp_new; }
            set { _hp_new = value; }
        }
        private uint _att_old;
        [ProtoMember(5, IsRequired = true, Name=@"att_old", DataFormat = DataFormat.TwosComplement)]
        public uint att_old {
            get { return _att_old; }
            set { _att_old = value; }
        }
        private uint _att_new;
        [ProtoMember(6, IsRequired = true, Name=@"att_new", DataFormat = DataFormat.TwosComplement)]
        public uint att_new {
            get { return _att_new; }
            set { _att_new = value; }
        }
        private float _arm_old;
        /// <summary>
        /// FixedSize stores each float as exactly four bytes whatever its value, unlike the varint
        /// uint fields around it.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"arm_old", DataFormat = DataFormat.FixedSize)]
        public float arm_old {
            get { return _arm_old; }
            set { _arm_old = value; }
        }
        private float _arm_new;
        [ProtoMember(8, IsRequired = true, Name=@"arm_new", DataFormat = DataFormat.FixedSize)]
        public float arm_new {
            get { return _arm_new; }
            set { _arm_new = value; }
        }
        private uint _hero_lv2_old;
        [ProtoMember(9, IsRequired = true, Name=@"hero_lv2_old", DataFormat = DataFormat.TwosComplement)]
        public uint hero_lv2_old {
            get { return _hero_lv2_old; }
            set { _hero_lv2_old = value; }
        }
        private uint _hero_lv2_new;
        [ProtoMember(10, IsRequired = true, Name=@"hero_lv2_new", DataFormat = DataFormat.TwosComplement)]
        public uint hero_lv2_new {
            get { return _hero_lv2_new; }
            set { _hero_lv2_new = value; }
        }
        private float _success_rate_append;
        [ProtoMember(11, IsRequired = true, Name=@"success_rate_append", DataFormat = DataFormat.FixedSize)]
        public float success_rate_append {
            get { return _success_rate_append; }
            set { _success_rate_append = value; }
        }
        private uint _hero_exp2;
        [ProtoMember(12, IsRequired = true, Name=@"hero_exp2", DataFormat = DataFormat.TwosComplement)]
        public uint hero_exp2 {
            get { return _hero_exp2; }
            set { _hero_exp2 = value; }
        }
        private bool _enchant_flag = default(bool);
        /// <summary>
        /// With IsRequired = false and a DefaultValue of false, a false flag is left off the wire,
        /// and a reader that finds no tag 13 keeps the initializer's false. The only way to tell
        /// "sent false" from "not sent" is therefore lost, which is why the default must match on
        /// both sides.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(13, IsRequired = false, Name=@"enchant_flag", DataFormat = DataFormat.Default)]
        public bool enchant_flag {
            get { return _enchant_flag; }
            set { _enchant_flag = value; }
        }
        private bool _equip_flag = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(14, IsRequired = false, Name=@"equip_flag", DataFormat = DataFormat.Default)]
        public bool equip_flag {
            get { return _equip_flag; }
            set { _equip_flag = value; }
        }
        private float _att_speed_old = default(float);
        /// <summary>
        /// Optional floats at their default of 0 are omitted, so a reply from a sender without tags
        /// 15 and 16 reads as 0 for both speeds.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name=@"att_speed_old", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float att_speed_old {
            get { return _att_speed_old; }
            set { _att_speed_old = value; }
        }
        private float _att_speed_new = default(float);
        [ProtoMember(16, IsRequired = false, Name=@"att_speed_new", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float att_speed_new {
            get { return _att_speed_new; }
            set { _att_speed_new = value; }
        }
        /// <summary>
        /// The list is read-only and created once; protobuf-net fills it by adding items, so
        /// reading into an existing instance appends to what is already there instead of replacing
        /// it. Each uint goes out as a separate varint under tag 17, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<uint> _increase_skills = new List<uint>();
        [ProtoMember(17, Name=@"increase_skills", DataFormat = DataFormat.TwosComplement)]
        public List<uint> increase_skills {
            get { return _increase_skills; }
        }
        private readonly List<uint> _next_level_increase_skills = new List<uint>();
        /// <summary>
        /// Same repeated encoding as tag 17, under its own tag, so the two lists never mix on the
        /// wire.
        /// </summary>
        [ProtoMember(18, Name=@"next_level_increase_skills", DataFormat = DataFormat.TwosComplement)]
        public List<uint> next_level_increase_skills {
            get { return _next_level_increase_skills; }
        }
        /// <summary>
        /// Set lazily by Extensible.GetExtensionObject: with createIfMissing false it can stay null
        /// when no unknown fields were read, and with true it is created on first use. Unknown tags
        /// found while reading are kept here and written back out again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// One material entry inside an enchant request, nested as a length-prefixed message under the
    /// parent's materials tag.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_hero_enchant_request_item")]
    public class cs_hero_enchant_request_item : IExtensible {

        private string _item_uuid;
        [ProtoMember(1, IsRequired = true, Name=@"item_uuid", DataFormat = DataFormat.Default)]
        public string item_uuid {
            get { return _item_uuid; }
            set { _item_uuid = value; }
        }
        private uint _count;
        /// <summary>
        /// A count of 0 is still written, because the field is required.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public uint count {
            get { return _count; }
            set { _count = value; }
        }
        private ulong _item_base_id = default(ulong);
        /// <summary>
        /// ulong varints take up to ten bytes; at the default of 0 this optional field is skipped
        /// entirely.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(3, IsRequired = false, Name=@"item_base_id", DataFormat = DataFormat.TwosComplement)]
        public ulong item_base_id {
            get { return _item_base_id; }
            set { _item_base_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Enchant request carrying a main identifier, a position and any number of material entries.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_hero_enchant_request")]
    public class cs_hero_enchant_request : IExtensible {

        private string _uuid_main;
        [ProtoMember(1, IsRequired = true, Name=@"uuid_main", DataFormat = DataFormat.Default)]
        public string uuid_main {
            get { return _uuid_main; }
            set { _uuid_main = value; }
        }
        private readonly List<cs_hero_enchant_request_item> _materials = new List<cs_hero_enchant_request_item>();
        /// <summary>
        /// Declared before tag 2 but encoded after it, since tags, not source order, decide the
        /// wire layout. Each material is written as its own length-prefixed tag 3 entry, and
        /// reading into a reused instance appends to the existing list.
        /// </summary>
        [ProtoMember(3, Name=@"materials", DataFormat = DataFormat.Default)]
        public List<cs_hero_enchant_request_item> materials {
            get { return _materials; }
        }

        private int _pos;
        /// <summary>
        /// pos is a signed int in TwosComplement (not ZigZag), so any negative value is
        /// sign-extended to a ten-byte varint: -1 costs ten bytes, while 1 costs one.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos {
            get { return _pos; }
            set { _pos = value; }
        }
        private byte[] _request_mark = null;
        /// <summary>
        /// A null array is the DefaultValue and is not written; a non-null array, even an empty
        /// one, goes out as length-prefixed bytes. The reply type sc_hero_enchant_reply declares a
        /// field with the same name under the same tag.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"request_mark", DataFormat = DataFormat.Default)]
        public byte[] request_mark {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Enchant reply; unlike the strengthen result, the error bytes here are optional.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_enchant_reply")]
    public class sc_hero_enchant_reply : IExtensible {

        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg;
        /// <summary>
        /// Optional with a null default, so a reply without an error carries no tag 2, and readers
        /// must check err_msg for null before using it.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private hero_attribute_change _attribute_change;
        /// <summary>
        /// The nested hero_attribute_change object is sent only when it is not null; absent on the
        /// wire, it reads back as null.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"attribute_change", DataFormat = DataFormat.Default)]
        public hero_attribute_change attribute_change {
            get { return _attribute_change; }
            set { _attribute_change = value; }
        }
        private byte[] _request_mark = null;
        /// <summary>
        /// Same tag number and name as the request's request_mark, so both messages encode this
        /// field identically.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"request_mark", DataFormat = DataFormat.Default)]
        public byte[] request_mark
        {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Phase upgrade request holding just the identifier of the hero at tag 1.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_hero_upgrade_phase_request")]
    public class cs_hero_upgrade_phase_request : IExtensible {

        private string _uuid_main;
        [ProtoMember(1, IsRequired = true, Name=@"uuid_main", DataFormat = DataFormat.Default)]
        public string uuid_main {
            get { return _uuid_main; }
            set { _uuid_main = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Reply to a phase upgrade; it repeats the two flags of the strengthen result at different tag
    /// numbers, so the flags cannot be read across types by tag alone.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_upgrade_phase_reply")]
    public class sc_hero_upgrade_phase_reply : IExtensible {

        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg;
        /// <summary>
        /// Required here, so the field is always expected in this reply, in contrast with the
        /// optional err_msg in the enchant reply.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private hero_attribute_change _attribute_change = null;
        /// <summary>
        /// Explicitly initialised to null to match its DefaultValue, so an instance that never
        /// assigned it writes nothing at tag 3.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"attribute_change", DataFormat = DataFormat.Default)]
        public hero_attribute_change attribute_change {
            get { return _attribute_change; }
            set { _attribute_change = value; }
        }
        private bool _enchant_flag = default(bool);
        /// <summary>
        /// Tags 4 and 5 carry booleans as one-byte varints; at false they are omitted because of
        /// the default.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"enchant_flag", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool enchant_flag {
            get { return _enchant_flag; }
            set { _enchant_flag = value; }
        }
        private bool _equip_flag = default(bool);
        [ProtoMember(5, IsRequired = false, Name=@"equip_flag", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool equip_flag {
            get { return _equip_flag; }
            set { _equip_flag = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Star upgrade request naming one required hero and an optional second one.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_hero_upgrade_star_request")]
    public class cs_hero_upgrade_star_request : IExtensible {

        private string _hero_1_uuid;
        [ProtoMember(1, IsRequired = true, Name=@"hero_1_uuid", DataFormat = DataFormat.Default)]
        public string hero_1_uuid {
            get { return _hero_1_uuid; }
            set { _hero_1_uuid = value; }
        }
        private string _hero_2_uuid = "";
        /// <summary>
        /// The empty string is both the initializer and the DefaultValue, so an empty second
        /// identifier is not sent, and a reader that gets no tag 2 sees "" rather than null.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [ProtoMember(2, IsRequired = false, Name=@"hero_2_uuid", DataFormat = DataFormat.Default)]
        public string hero_2_uuid {
            get { return _hero_2_uuid; }
            set { _hero_2_uuid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Star upgrade reply; besides the result it returns the identifier at tag 3 and base ids at
    /// tags 6 and 7.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_upgrade_star_reply")]
    public class sc_hero_upgrade_star_reply : IExtensible {

        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg;
        [ProtoMember(2, IsRequired = true, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private string _new_hero_uuid;
        /// <summary>
        /// Required string, written on every serialization of this reply.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"new_hero_uuid", DataFormat = DataFormat.Default)]
        public string new_hero_uuid {
            get { return _new_hero_uuid; }
            set { _new_hero_uuid = value; }
        }
        private bool _enchant_flag = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"enchant_flag", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool enchant_flag {
            get { return _enchant_flag; }
            set { _enchant_flag = value; }
        }
        private bool _equip_flag = default(bool);
        [ProtoMember(5, IsRequired = false, Name=@"equip_flag", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool equip_flag {
            get { return _equip_flag; }
            set { _equip_flag = value; }
        }
        private uint _old_hero_base_id = default(uint);
        /// <summary>
        /// Optional uints default to 0, so a base id of 0 is indistinguishable on the wire from an
        /// absent one.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name=@"old_hero_base_id", DataFormat = DataFormat.TwosComplement)]
        public uint old_hero_base_id {
            get { return _old_hero_base_id; }
            set { _old_hero_base_id = value; }
        }
        private uint _new_hero_base_id = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name=@"new_hero_base_id", DataFormat = DataFormat.TwosComplement)]
        public uint new_hero_base_id {
            get { return _new_hero_base_id; }
            set { _new_hero_base_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Skill upgrade request pairing a hero id string with a skill id.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_hero_skill_upgrade_request")]
    public class cs_hero_skill_upgrade_request : IExtensible {

        private string _hero_id;
        [ProtoMember(1, IsRequired = true, Name=@"hero_id", DataFormat = DataFormat.Default)]
        public string hero_id {
            get { return _hero_id; }
            set { _hero_id = value; }
        }
        private ulong _skill_id;
        /// <summary>
        /// skill_id is a ulong here but a uint in the talent requests below; the varint bytes are
        /// the same for values that fit in 32 bits, but larger values would not fit those other
        /// fields.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
        public ulong skill_id {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private byte[] _request_mark = null;
        /// <summary>
        /// Optional opaque bytes; null is the default and is left out, and the reply type repeats
        /// the field at tag 3.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"request_mark", DataFormat = DataFormat.Default)]
        public byte[] request_mark {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Single required float sent as four fixed bytes under tag 1.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_skill_point")]
    public class sc_hero_skill_point : IExtensible {

        private float _skill_point;
        [ProtoMember(1, IsRequired = true, Name=@"skill_point", DataFormat = DataFormat.FixedSize)]
        public float skill_point {
            get { return _skill_point; }
            set { _skill_point = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Has exactly the same field layout as sc_hero_skill_point, so the encoded bytes of the two
    /// are identical; which class a message is read as depends on the code that chooses the type,
    /// not on anything in the bytes.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_update_hero_skill_point")]
    public class sc_update_hero_skill_point : IExtensible {

        private float _skill_point;
        [ProtoMember(1, IsRequired = true, Name=@"skill_point", DataFormat = DataFormat.FixedSize)]
        public float skill_point {
            get { return _skill_point; }
            set { _skill_point = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Three required fields describing how skill points are controlled; all are written even at
    /// zero or false.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_skill_point_control_info")]
    public class sc_hero_skill_point_control_info : IExtensible {

        private bool _is_countdown;
        /// <summary>
        /// A bool encodes as a varint of 0 or 1; required, so false is still sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"is_countdown", DataFormat = DataFormat.Default)]
        public bool is_countdown {
            get { return _is_countdown; }
            set { _is_countdown = value; }
        }
        private uint _nearest_balance_time;
        /// <summary>
        /// Plain uint varint; the code gives no unit, and it is passed through without conversion.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"nearest_balance_time", DataFormat = DataFormat.TwosComplement)]
        public uint nearest_balance_time {
            get { return _nearest_balance_time; }
            set { _nearest_balance_time = value; }
        }
        private uint _max_skill_point;
        [ProtoMember(3, IsRequired = true, Name=@"max_skill_point", DataFormat = DataFormat.TwosComplement)]
        public uint max_skill_point {
            get { return _max_skill_point; }
            set { _max_skill_point = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Skill upgrade reply with a required result code and required error bytes.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_hero_skill_upgrade_reply")]
    public class sc_hero_skill_upgrade_reply : IExtensible {

        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg;
        [ProtoMember(2, IsRequired = true, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private byte[] _request_mark = null;
        /// <summary>
        /// Null by default and skipped when null, matching the request type's request_mark at tag
        /// 3.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"request_mark", DataFormat = DataFormat.Default)]
        public byte[] request_mark
        {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Talent choice request; identical in layout to cs_truce_hero_talent_request, so the contract
    /// type used when reading decides which action is meant.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_choose_hero_talent_request")]
    public class cs_choose_hero_talent_request : IExtensible {

        private string _hero_id;
        [ProtoMember(1, IsRequired = true, Name=@"hero_id", DataFormat = DataFormat.Default)]
        public string hero_id {
            get { return _hero_id; }
            set { _hero_id = value; }
        }
        private uint _skill_id;
        /// <summary>
        /// Unsigned 32-bit varint; a value needing more than 32 bits cannot be represented here.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private byte[] _request_mark = null;
        /// <summary>
        /// The attribute order differs from the other request_mark fields, but attribute order has
        /// no effect; the tag and default are the same.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"request_mark", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] request_mark
        {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Talent choice reply; both the error bytes and the request_mark are optional.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_choose_hero_talent_reply")]
    public class sc_choose_hero_talent_reply : IExtensible {

        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg;
        /// <summary>
        /// No initializer, so the field starts as null, the same as its DefaultValue, and is
        /// skipped unless set.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private byte[] _request_mark = null;
        [ProtoMember(3, IsRequired = false, Name = @"request_mark", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] request_mark
        {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Talent truce request with the same fields, tags and types as the choose request.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"cs_truce_hero_talent_request")]
    public class cs_truce_hero_talent_request : IExtensible {

        private string _hero_id;
        [ProtoMember(1, IsRequired = true, Name=@"hero_id", DataFormat = DataFormat.Default)]
        public string hero_id {
            get { return _hero_id; }
            set { _hero_id = value; }
        }
        private uint _skill_id;
        /// <summary>
        /// Same unsigned varint as in the choose request, so a skill id moves unchanged between the
        /// two messages.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private byte[] _request_mark = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"request_mark", DataFormat = DataFormat.Default)]
        public byte[] request_mark {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Truce reply, the same in layout as sc_choose_hero_talent_reply.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"sc_truce_hero_talent_reply")]
    public class sc_truce_hero_talent_reply : IExtensible {

        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }
        private byte[] _err_msg = null;
        /// <summary>
        /// The explicit null initializer and DefaultValue agree, so an unset error is omitted and
        /// reads back as null.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"err_msg", DataFormat = DataFormat.Default)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }
        private byte[] _request_mark = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"request_mark", DataFormat = DataFormat.Default)]
        public byte[] request_mark {
            get { return _request_mark; }
            set { _request_mark = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Extension storage as in every other class here, keeping tags this class does not
        /// declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
