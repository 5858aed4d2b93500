/*
 * Declares protobuf-net message contracts for battle traffic: skill use with a list of points and
 * a target, attribute changes, hero and monster snapshots, buff values, skill cooldowns, and
 * broadcasts of monster creation and death, buff refresh and cancel, and shifted skills. Each
 * class keeps private backing fields behind properties whose ProtoMember attributes fix the wire
 * tag, name and encoding. The serializer reads and writes these properties by reflection, so no
 * method here calls another. Larger messages nest smaller ones: sc_broadcast_monster_create
 * carries pb_monster_info, sc_buff_vo and sc_buff_vo_cancel carry pb_buff_vo, and sc_buff_refresh
 * carries pb_attr_change.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// The tag numbers, not the property order or names, identify each field on the wire, so
    /// renumbering a member stops this message from decoding against the other end.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_shift_skill")]
    public class cs_shift_skill : IExtensible
    {
        private uint _skill_id;
        /// <summary>
        /// TwosComplement writes the uint as a varint, so an id of 5 costs one byte.
        /// IsRequired=true makes protobuf-net write the field even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id; } set { _skill_id = value; } }

        /// <summary>
        /// The list is readonly and has only a getter, so the deserializer appends decoded points
        /// into this instance and callers fill it with Add. It is never null, and an empty list
        /// writes nothing. Each point goes out as its own length-delimited field 2 because the
        /// member is not packed.
        /// </summary>
        private readonly List<pb_battle_point> _pos_list = new List<pb_battle_point>();
        [ProtoMember(2, Name="pos_list", DataFormat=DataFormat.Default)]
        public List<pb_battle_point> pos_list { get { return _pos_list; } }

        private string _def_uuid;
        [ProtoMember(3, IsRequired=true, Name="def_uuid", DataFormat=DataFormat.Default)]
        public string def_uuid { get { return _def_uuid; } set { _def_uuid = value; } }

        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a decode followed
        /// by an encode.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible creates the store lazily, only when createIfMissing is true; without that
        /// flag the result can be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs one attribute kind with one float value; sc_buff_refresh sends a list of these.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_attr_change")]
    public class pb_attr_change : IExtensible
    {
        private enum_attr_type _attr_type;
        /// <summary>
        /// The enum goes out as a varint of its underlying number, so both ends must give each enum
        /// member the same number.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="attr_type", DataFormat=DataFormat.TwosComplement)]
        public enum_attr_type attr_type { get { return _attr_type; } set { _attr_type = value; } }

        private float _value;
        /// <summary>
        /// FixedSize stores the float as exactly four bytes whatever its magnitude, and decoding
        /// returns the identical bit pattern.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="value", DataFormat=DataFormat.FixedSize)]
        public float value { get { return _value; } set { _value = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Places one hero owner at a point, with the owner's display name and a nested list of hero
    /// records in tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_battle_hero_info")]
    public class pb_battle_hero_info : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private string _hero_uuid;
        [ProtoMember(2, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        /// <summary>
        /// A nested message field, encoded as a length-delimited sub-message under tag 3.
        /// </summary>
        private pb_battle_point _pos;
        [ProtoMember(3, IsRequired=true, Name="pos", DataFormat=DataFormat.Default)]
        public pb_battle_point pos { get { return _pos; } set { _pos = value; } }

        /// <summary>
        /// Readonly and getter-only like the other lists, so decoding adds to it; an empty list
        /// writes no tag 4 at all.
        /// </summary>
        private readonly List<hero> _heroes = new List<hero>();
        [ProtoMember(4, Name="heroes", DataFormat=DataFormat.Default)]
        public List<hero> heroes { get { return _heroes; } }

        private string _player_name;
        [ProtoMember(5, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public string player_name { get { return _player_name; } set { _player_name = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Six required values, each written even when zero: four fixed four-byte floats, an effect id
    /// as a varint and a string key.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_buff_vo")]
    public class pb_buff_vo : IExtensible
    {
        private float _fixed_value;
        [ProtoMember(1, IsRequired=true, Name="fixed_value", DataFormat=DataFormat.FixedSize)]
        public float fixed_value { get { return _fixed_value; } set { _fixed_value = value; } }

        private float _perc_value;
        [ProtoMember(2, IsRequired=true, Name="perc_value", DataFormat=DataFormat.FixedSize)]
        public float perc_value { get { return _perc_value; } set { _perc_value = value; } }

        private float _last_time;
        [ProtoMember(3, IsRequired=true, Name="last_time", DataFormat=DataFormat.FixedSize)]
        public float last_time { get { return _last_time; } set { _last_time = value; } }

        private float _rate;
        [ProtoMember(4, IsRequired=true, Name="rate", DataFormat=DataFormat.FixedSize)]
        public float rate { get { return _rate; } set { _rate = value; } }

        private uint _effect_id;
        [ProtoMember(5, IsRequired=true, Name="effect_id", DataFormat=DataFormat.TwosComplement)]
        public uint effect_id { get { return _effect_id; } set { _effect_id = value; } }

        private string _key;
        [ProtoMember(6, IsRequired=true, Name="key", DataFormat=DataFormat.Default)]
        public string key { get { return _key; } set { _key = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single monster's snapshot. sc_broadcast_monster_create sends several of these, each nested
    /// as its own sub-message.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_monster_info")]
    public class pb_monster_info : IExtensible
    {
        private string _monster_uuid;
        [ProtoMember(1, IsRequired=true, Name="monster_uuid", DataFormat=DataFormat.Default)]
        public string monster_uuid { get { return _monster_uuid; } set { _monster_uuid = value; } }

        private uint _hp;
        /// <summary>
        /// Varint cost grows with the value: an hp of 300 encodes as the two bytes 0xAC 0x02, since
        /// the low seven bits 0101100 carry a continuation bit and the remaining bits give 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp { get { return _hp; } set { _hp = value; } }

        private float _att_speed;
        [ProtoMember(3, IsRequired=true, Name="att_speed", DataFormat=DataFormat.FixedSize)]
        public float att_speed { get { return _att_speed; } set { _att_speed = value; } }

        private float _speed;
        [ProtoMember(4, IsRequired=true, Name="speed", DataFormat=DataFormat.FixedSize)]
        public float speed { get { return _speed; } set { _speed = value; } }

        private pb_battle_point _pos;
        [ProtoMember(5, IsRequired=true, Name="pos", DataFormat=DataFormat.Default)]
        public pb_battle_point pos { get { return _pos; } set { _pos = value; } }

        private float _duration;
        [ProtoMember(6, IsRequired=true, Name="duration", DataFormat=DataFormat.FixedSize)]
        public float duration { get { return _duration; } set { _duration = value; } }

        private uint _monster_type_id;
        [ProtoMember(7, IsRequired=true, Name="monster_type_id", DataFormat=DataFormat.TwosComplement)]
        public uint monster_type_id { get { return _monster_type_id; } set { _monster_type_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a skill id with an unsigned cd value, both written as varints.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_skill_cd")]
    public class pb_skill_cd : IExtensible
    {
        private uint _skill_id;
        [ProtoMember(1, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id; } set { _skill_id = value; } }

        private uint _cd;
        /// <summary>
        /// Being uint, cd cannot carry a negative value; anything assigned from a signed source
        /// must be non-negative before the cast.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="cd", DataFormat=DataFormat.TwosComplement)]
        public uint cd { get { return _cd; } set { _cd = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups any number of monsters under one player uuid; an empty monster_list sends only the
    /// uuid.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_broadcast_monster_create")]
    public class sc_broadcast_monster_create : IExtensible
    {
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private readonly List<pb_monster_info> _monster_list = new List<pb_monster_info>();
        [ProtoMember(2, Name="monster_list", DataFormat=DataFormat.Default)]
        public List<pb_monster_info> monster_list { get { return _monster_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries nothing but the uuid of the monster being reported.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_broadcast_monster_die")]
    public class sc_broadcast_monster_die : IExtensible
    {
        private string _monster_uuid;
        [ProtoMember(1, IsRequired=true, Name="monster_uuid", DataFormat=DataFormat.Default)]
        public string monster_uuid { get { return _monster_uuid; } set { _monster_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends a target uuid, its attribute changes, a hit code and damage, plus a type, a flag and a
    /// skill id. Every scalar is required, so all are written even at zero.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_buff_refresh")]
    public class sc_buff_refresh : IExtensible
    {
        private uint _type;
        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private string _def_uuid;
        [ProtoMember(2, IsRequired=true, Name="def_uuid", DataFormat=DataFormat.Default)]
        public string def_uuid { get { return _def_uuid; } set { _def_uuid = value; } }

        /// <summary>
        /// Zero or more attribute changes; order on the wire follows list order, and decoding
        /// appends in that order.
        /// </summary>
        private readonly List<pb_attr_change> _attr_change = new List<pb_attr_change>();
        [ProtoMember(3, Name="attr_change", DataFormat=DataFormat.Default)]
        public List<pb_attr_change> attr_change { get { return _attr_change; } }

        private enum_skill_code _hit_code;
        /// <summary>
        /// Same varint enum encoding as attr_type; the hit code's numbers must agree with the
        /// peer's enum_skill_code.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="hit_code", DataFormat=DataFormat.TwosComplement)]
        public enum_skill_code hit_code { get { return _hit_code; } set { _hit_code = value; } }

        private uint _damage;
        [ProtoMember(5, IsRequired=true, Name="damage", DataFormat=DataFormat.TwosComplement)]
        public uint damage { get { return _damage; } set { _damage = value; } }

        private uint _flag;
        [ProtoMember(6, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private uint _skill_id;
        [ProtoMember(7, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id; } set { _skill_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names the defending and attacking player uuids and lists the buff values for the given skill
    /// id and type.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_buff_vo")]
    public class sc_buff_vo : IExtensible
    {
        private string _def_player_uuid;
        [ProtoMember(1, IsRequired=true, Name="def_player_uuid", DataFormat=DataFormat.Default)]
        public string def_player_uuid { get { return _def_player_uuid; } set { _def_player_uuid = value; } }

        private string _att_player_uuid;
        [ProtoMember(2, IsRequired=true, Name="att_player_uuid", DataFormat=DataFormat.Default)]
        public string att_player_uuid { get { return _att_player_uuid; } set { _att_player_uuid = value; } }

        private readonly List<pb_buff_vo> _buff_vo_list = new List<pb_buff_vo>();
        [ProtoMember(3, Name="buff_vo_list", DataFormat=DataFormat.Default)]
        public List<pb_buff_vo> buff_vo_list { get { return _buff_vo_list; } }

        private uint _skill_id;
        [ProtoMember(4, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id; } set { _skill_id = value; } }

        private uint _type;
        [ProtoMember(5, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries the skill id, one player uuid and the buff values to cancel, with the same readonly
    /// list rules as the other lists.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_buff_vo_cancel")]
    public class sc_buff_vo_cancel : IExtensible
    {
        private uint _skill_id;
        [ProtoMember(1, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id; } set { _skill_id = value; } }

        private string _player_uuid;
        [ProtoMember(2, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private readonly List<pb_buff_vo> _buff_vo_list = new List<pb_buff_vo>();
        [ProtoMember(3, Name="buff_vo_list", DataFormat=DataFormat.Default)]
        public List<pb_buff_vo> buff_vo_list { get { return _buff_vo_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same point list and def_uuid as cs_shift_skill but different tags: here
    /// att_player_uuid is 1 and skill_id is 4, while cs_shift_skill puts skill_id at 1. A
    /// byte-level copy between the two would misread fields, so values must be moved property by
    /// property.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_shift_skill_broadcast")]
    public class sc_shift_skill_broadcast : IExtensible
    {
        private string _att_player_uuid;
        [ProtoMember(1, IsRequired=true, Name="att_player_uuid", DataFormat=DataFormat.Default)]
        public string att_player_uuid { get { return _att_player_uuid; } set { _att_player_uuid = value; } }

        private readonly List<pb_battle_point> _pos_list = new List<pb_battle_point>();
        [ProtoMember(2, Name="pos_list", DataFormat=DataFormat.Default)]
        public List<pb_battle_point> pos_list { get { return _pos_list; } }

        private string _def_uuid;
        [ProtoMember(3, IsRequired=true, Name="def_uuid", DataFormat=DataFormat.Default)]
        public string def_uuid { get { return _def_uuid; } set { _def_uuid = value; } }

        private uint _skill_id;
        [ProtoMember(4, IsRequired=true, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id; } set { _skill_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
