/*
 * Defines the protobuf-net message contracts for the miraculous feature. Requests name a recipe,
 * item or hero by uint id or string uuid. Replies and notices carry result codes, reward lists,
 * full inventory lists and single-record changes. Three record types (miraculous,
 * pb_miraculous_compound, pb_hero_miraculous) are embedded by the other messages. None of the
 * classes has logic: each keeps its values in private fields behind properties, and the
 * ProtoMember tags on those properties fix the wire layout. Each class also keeps an extension
 * store, so fields it does not declare survive a decode followed by a re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// A compound request made of one required recipe id, two required cost entries and any number
    /// of material entries. Costs and materials all share the pb_miraculous_compound shape. Each
    /// cost is written as a length-prefixed embedded message under its own tag, 2 or 3.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_miraculous_compound")]
    public class cs_miraculous_compound : IExtensible
    {
        private uint _compound_id;
        /// <summary>
        /// TwosComplement on a uint is a plain varint. An id of 300 goes out after the tag as the
        /// two bytes 0xAC 0x02, while any value under 128 takes one byte. IsRequired makes
        /// protobuf-net write the field even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="compound_id", DataFormat=DataFormat.TwosComplement)]
        public uint compound_id { get { return _compound_id; } set { _compound_id = value; } }

        private pb_miraculous_compound _cost_spirit;
        [ProtoMember(2, IsRequired=true, Name="cost_spirit", DataFormat=DataFormat.Default)]
        public pb_miraculous_compound cost_spirit { get { return _cost_spirit; } set { _cost_spirit = value; } }

        private pb_miraculous_compound _cost_crystal;
        [ProtoMember(3, IsRequired=true, Name="cost_crystal", DataFormat=DataFormat.Default)]
        public pb_miraculous_compound cost_crystal { get { return _cost_crystal; } set { _cost_crystal = value; } }

        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null. protobuf-net
        /// fills it by adding decoded entries, and senders add materials through the getter. An
        /// empty list writes nothing; otherwise each entry is written as its own tag-4 embedded
        /// message.
        /// </summary>
        private readonly List<pb_miraculous_compound> _material_list = new List<pb_miraculous_compound>();
        [ProtoMember(4, Name="material_list", DataFormat=DataFormat.Default)]
        public List<pb_miraculous_compound> material_list { get { return _material_list; } }

        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the store in
        /// extensionObject only when createIfMissing is true and none exists yet, so the field
        /// stays null until something asks for it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A strengthen request naming one equipment item by uuid. Apart from the tag and length
    /// prefix, that string is the whole payload.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_miraculous_strengthen")]
    public class cs_miraculous_strengthen : IExtensible
    {
        private string _equipment_uuid;
        [ProtoMember(1, IsRequired=true, Name="equipment_uuid", DataFormat=DataFormat.Default)]
        public string equipment_uuid { get { return _equipment_uuid; } set { _equipment_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same three tags and types as cs_use_miraculous, so for equal values the two
    /// requests encode to identical bytes. Only which message type the sender picks tells them
    /// apart.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_take_off_miraculous")]
    public class cs_take_off_miraculous : IExtensible
    {
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private string _equipment_uuid;
        [ProtoMember(2, IsRequired=true, Name="equipment_uuid", DataFormat=DataFormat.Default)]
        public string equipment_uuid { get { return _equipment_uuid; } set { _equipment_uuid = value; } }

        /// <summary>
        /// Because the member is required, pos is written even when it is 0, so a receiver sees an
        /// explicit zero rather than an absent field.
        /// </summary>
        private uint _pos;
        [ProtoMember(3, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares its layout with cs_take_off_miraculous: hero_uuid under tag 1, equipment_uuid under
    /// tag 2, pos as a uint varint under tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_use_miraculous")]
    public class cs_use_miraculous : IExtensible
    {
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private string _equipment_uuid;
        [ProtoMember(2, IsRequired=true, Name="equipment_uuid", DataFormat=DataFormat.Default)]
        public string equipment_uuid { get { return _equipment_uuid; } set { _equipment_uuid = value; } }

        private uint _pos;
        [ProtoMember(3, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An item record embedded by sc_bag_miraculous, sc_bag_miraculous_add,
    /// sc_bag_miraculous_update and pb_hero_miraculous. uuid is a string under tag 1, and the five
    /// remaining fields follow with tags 2 to 6.
    /// </summary>
    [Serializable, ProtoContract(Name="miraculous")]
    public class miraculous : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        /// <summary>
        /// Declared as a string, so it travels as length-delimited text, not a varint. Changing the
        /// C# type to bool would change the wire type, and the field would no longer match peers
        /// that still send text.
        /// </summary>
        private string _is_equiped;
        [ProtoMember(2, IsRequired=true, Name="is_equiped", DataFormat=DataFormat.Default)]
        public string is_equiped { get { return _is_equiped; } set { _is_equiped = value; } }

        private uint _id;
        [ProtoMember(3, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _lv;
        [ProtoMember(4, IsRequired=true, Name="lv", DataFormat=DataFormat.TwosComplement)]
        public uint lv { get { return _lv; } set { _lv = value; } }

        /// <summary>
        /// strengthen_lv here sits under tag 5. sc_miraculous_compound_result carries a field of
        /// the same name under its own tag 3, so copying between the two must go by property, not
        /// by tag.
        /// </summary>
        private uint _strengthen_lv;
        [ProtoMember(5, IsRequired=true, Name="strengthen_lv", DataFormat=DataFormat.TwosComplement)]
        public uint strengthen_lv { get { return _strengthen_lv; } set { _strengthen_lv = value; } }

        private uint _fighting;
        [ProtoMember(6, IsRequired=true, Name="fighting", DataFormat=DataFormat.TwosComplement)]
        public uint fighting { get { return _fighting; } set { _fighting = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an item uuid with a numeric base_id. It serves as the cost and material entries of
    /// cs_miraculous_compound and as the left_list entries of sc_miraculous_compound_result.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_miraculous_compound")]
    public class pb_miraculous_compound : IExtensible
    {
        private string _item_uuid;
        [ProtoMember(1, IsRequired=true, Name="item_uuid", DataFormat=DataFormat.Default)]
        public string item_uuid { get { return _item_uuid; } set { _item_uuid = value; } }

        private uint _base_id;
        [ProtoMember(2, IsRequired=true, Name="base_id", DataFormat=DataFormat.TwosComplement)]
        public uint base_id { get { return _base_id; } set { _base_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a whole list of miraculous records under repeated tag 1. If a second payload is
    /// merged into the same instance, its entries are appended to items rather than replacing them.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_bag_miraculous")]
    public class sc_bag_miraculous : IExtensible
    {
        private readonly List<miraculous> _items = new List<miraculous>();
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<miraculous> items { get { return _items; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds one required miraculous under tag 1; despite its plural name, items is a single
    /// record. The layout is identical to sc_bag_miraculous_update.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_bag_miraculous_add")]
    public class sc_bag_miraculous_add : IExtensible
    {
        private miraculous _items;
        [ProtoMember(1, IsRequired=true, Name="items", DataFormat=DataFormat.Default)]
        public miraculous items { get { return _items; } set { _items = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_bag_miraculous_update")]
    public class sc_bag_miraculous_update : IExtensible
    {
        private miraculous _items;
        [ProtoMember(1, IsRequired=true, Name="items", DataFormat=DataFormat.Default)]
        public miraculous items { get { return _items; } set { _items = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identifies the record only by its uuid string; no other field of miraculous is sent.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_delete_miraculous")]
    public class sc_delete_miraculous : IExtensible
    {
        private string _miraculous_uuid;
        [ProtoMember(1, IsRequired=true, Name="miraculous_uuid", DataFormat=DataFormat.Default)]
        public string miraculous_uuid { get { return _miraculous_uuid; } set { _miraculous_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The reply to a compound request: a uint result code, a repeated reward list, a strengthen
    /// level, left_list entries of the same type as the request's material_list, and a required
    /// bool.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_miraculous_compound_result")]
    public class sc_miraculous_compound_result : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private uint _strengthen_lv;
        [ProtoMember(3, IsRequired=true, Name="strengthen_lv", DataFormat=DataFormat.TwosComplement)]
        public uint strengthen_lv { get { return _strengthen_lv; } set { _strengthen_lv = value; } }

        private readonly List<pb_miraculous_compound> _left_list = new List<pb_miraculous_compound>();
        [ProtoMember(4, Name="left_list", DataFormat=DataFormat.Default)]
        public List<pb_miraculous_compound> left_list { get { return _left_list; } }

        /// <summary>
        /// A bool with the default format is a varint of 0 or 1. Because the field is required,
        /// false is still written.
        /// </summary>
        private bool _has_return;
        [ProtoMember(5, IsRequired=true, Name="has_return", DataFormat=DataFormat.Default)]
        public bool has_return { get { return _has_return; } set { _has_return = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields. Unless extension data has been stored, it encodes to zero bytes, and its
    /// whole meaning lies in which message type is sent.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_take_off_miraculous_result")]
    public class sc_take_off_miraculous_result : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Also field-free, so it encodes to the same empty body as sc_take_off_miraculous_result.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_use_miraculous_result")]
    public class sc_use_miraculous_result : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one required miraculous record, written as an embedded message under tag 1, together
    /// with a uint pos under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_hero_miraculous")]
    public class pb_hero_miraculous : IExtensible
    {
        private miraculous _miraculous_info;
        [ProtoMember(1, IsRequired=true, Name="miraculous_info", DataFormat=DataFormat.Default)]
        public miraculous miraculous_info { get { return _miraculous_info; } set { _miraculous_info = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
