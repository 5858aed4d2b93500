/*
 * Declares protobuf-net message contracts for bag and item traffic: classes prefixed cs_ and sc_,
 * plus the equip_item, other_item and scroll_item records that some of them carry. Each property
 * is bound to a field number through ProtoMember, so the wire layout follows those numbers and the
 * declared data formats, not the order or names of the properties. Every class keeps an IExtension
 * slot through IExtensible, where protobuf-net stores fields it does not recognise when reading,
 * so they can be written out again. Several classes declare no fields and encode to an empty body
 * unless extension data is present.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// The contract Name is the protobuf message name used in generated schemas. The Serializable
    /// attribute lets .NET serializers handle the class too; it has no effect on the protobuf
    /// encoding.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_item_compound_req")]
    public class cs_item_compound_req : IExtensible
    {
        private uint _item_id;
        /// <summary>
        /// TwosComplement on a uint means a plain base-128 varint, with no zig-zag step. For
        /// example, item_id 300 is written as the key byte 0x08 (field 1 &lt;&lt; 3, wire type 0)
        /// followed by 0xAC 0x02. IsRequired makes protobuf-net write the field even when it holds
        /// the default 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="item_id", DataFormat=DataFormat.TwosComplement)]
        public uint item_id { get { return _item_id; } set { _item_id = value; } }

        /// <summary>
        /// Lazily created holder for unknown fields. Extensible.GetExtensionObject only allocates
        /// it when createIfMissing is true; otherwise it can stay null, and a message that has
        /// never met an unknown field carries no extra data. The same pattern repeats in every
        /// class below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No fields are declared, so with no extension data this message serializes to zero bytes and
    /// its meaning rests entirely on how it is identified in the frame around it.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_item_new_equip_gem_query")]
    public class cs_item_new_equip_gem_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_item_take_off_new_equip_gem")]
    public class cs_item_take_off_new_equip_gem : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_item_use_new_equip_gem")]
    public class cs_item_use_new_equip_gem : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required varints: item_base_id under tag 1 and count under tag 2. A count of 0 is still
    /// written, as the key byte 0x10 followed by 0x00, because of IsRequired.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_sell_item")]
    public class cs_sell_item : IExtensible
    {
        private uint _item_base_id;
        [ProtoMember(1, IsRequired=true, Name="item_base_id", DataFormat=DataFormat.TwosComplement)]
        public uint item_base_id { get { return _item_base_id; } set { _item_base_id = value; } }

        private uint _count;
        [ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field 1 is a string, which is written length-delimited as UTF-8 (key byte 0x0A), and pos
    /// follows under tag 2 as a varint.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_take_off_new_equip_item_request")]
    public class cs_take_off_new_equip_item_request : IExtensible
    {
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags run pos = 1, item_uuid = 2, hero_uuid = 3. That is a different numbering from
    /// cs_use_new_equip_item_request, which carries the same three fields, so code that builds one
    /// from the other must set the properties by name and never rely on tag order.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_use_equip_item_request")]
    public class cs_use_equip_item_request : IExtensible
    {
        private uint _pos;
        [ProtoMember(1, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private string _item_uuid;
        [ProtoMember(2, IsRequired=true, Name="item_uuid", DataFormat=DataFormat.Default)]
        public string item_uuid { get { return _item_uuid; } set { _item_uuid = value; } }

        private string _hero_uuid;
        [ProtoMember(3, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a request_mark string under tag 3. sc_use_item_reply declares a request_mark too,
    /// under tag 1, so the same value can appear in both directions.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_use_item")]
    public class cs_use_item : IExtensible
    {
        private string _hero_uuid;
        [ProtoMember(1, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private uint _item_base_id;
        [ProtoMember(2, IsRequired=true, Name="item_base_id", DataFormat=DataFormat.TwosComplement)]
        public uint item_base_id { get { return _item_base_id; } set { _item_base_id = value; } }

        private string _request_mark;
        /// <summary>
        /// The key byte for this field is 0x1A, from (3 &lt;&lt; 3) | 2, the length-delimited wire
        /// type.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="request_mark", DataFormat=DataFormat.Default)]
        public string request_mark { get { return _request_mark; } set { _request_mark = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An empty contract, like the gem query messages above. Renaming the class would not alter the
    /// bytes, but changing the Name would change the message name in any generated schema.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_use_item_multi_responce")]
    public class cs_use_item_multi_responce : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Here item_uuid is tag 1, hero_uuid tag 2 and pos tag 3, the reverse placement of pos
    /// compared with cs_use_equip_item_request.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_use_new_equip_item_request")]
    public class cs_use_new_equip_item_request : IExtensible
    {
        private string _item_uuid;
        [ProtoMember(1, IsRequired=true, Name="item_uuid", DataFormat=DataFormat.Default)]
        public string item_uuid { get { return _item_uuid; } set { _item_uuid = value; } }

        private string _hero_uuid;
        [ProtoMember(2, IsRequired=true, Name="hero_uuid", DataFormat=DataFormat.Default)]
        public string hero_uuid { get { return _hero_uuid; } set { _hero_uuid = value; } }

        private uint _pos;
        /// <summary>
        /// pos sits last in the tag order in this class, but it is still encoded as a varint; for
        /// example, pos 2 is written as 0x18 0x02.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A bag equipment record with a base id, an instance uuid, a 64-bit exp and a count. It is
    /// embedded as a length-delimited submessage in the sc_bag_equipments messages.
    /// </summary>
    [Serializable, ProtoContract(Name="equip_item")]
    public class equip_item : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private string _uuid;
        [ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private ulong _exp;
        /// <summary>
        /// Because exp is a ulong, its varint can take up to 10 bytes. Values of 2^32 or more
        /// survive here, but they would be cut short if copied into a uint.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public ulong exp { get { return _exp; } set { _exp = value; } }

        private uint _count;
        /// <summary>
        /// count is tag 4 in this record, while other_item and scroll_item use tag 3 for count
        /// because they have no exp field.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares the same id, uuid and count tags 1 to 3 as scroll_item, so the bytes of one decode
    /// as the other; only the contract name differs.
    /// </summary>
    [Serializable, ProtoContract(Name="other_item")]
    public class other_item : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private string _uuid;
        [ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _count;
        [ProtoMember(3, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A repeated field of equip_item, with each element written as its own tag-1 length-delimited
    /// entry. An empty list writes nothing.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_bag_equipments")]
    public class sc_bag_equipments : IExtensible
    {
        /// <summary>
        /// The list is readonly and exposed only through a getter. protobuf-net therefore appends
        /// decoded items to this existing instance, so reading into an object that already holds
        /// items adds to them rather than replacing them.
        /// </summary>
        private readonly List<equip_item> _items = new List<equip_item>();
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<equip_item> items { get { return _items; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Despite the plural field name, this holds a single equip_item, not a list. It is required,
    /// so one record is expected per message.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_bag_equipments_add")]
    public class sc_bag_equipments_add : IExtensible
    {
        private equip_item _items;
        [ProtoMember(1, IsRequired=true, Name="items", DataFormat=DataFormat.Default)]
        public equip_item items { get { return _items; } set { _items = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as sc_bag_equipments_add: one required equip_item under tag 1. Only the contract
    /// name tells the two apart.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_bag_equipments_update")]
    public class sc_bag_equipments_update : IExtensible
    {
        private equip_item _items;
        [ProtoMember(1, IsRequired=true, Name="items", DataFormat=DataFormat.Default)]
        public equip_item items { get { return _items; } set { _items = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identifies the removed item by uuid alone, the same string that equip_item, other_item and
    /// scroll_item carry under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_delete_item")]
    public class sc_delete_item : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// result is a varint status code. err_msg is declared as raw bytes rather than a string, so no
    /// text decoding happens during deserialization; turning it into text is left to whoever reads
    /// the field.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_item_compound_reply")]
    public class sc_item_compound_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        /// <summary>
        /// A byte[] with DataFormat.Default is written length-delimited, exactly as a string would
        /// be, so the wire form is the same as UTF-8 text even though the type differs.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_item_new_equip_gem_update")]
    public class sc_item_new_equip_gem_update : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_item_take_off_new_equip_gem_reply")]
    public class sc_item_take_off_new_equip_gem_reply : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_item_use_new_equip_gem_reply")]
    public class sc_item_use_new_equip_gem_reply : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries pos back under tag 2 between result and err_msg, so a reader can see which position
    /// the reply refers to without keeping its own record of the request.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_take_off_new_equip_item_reply")]
    public class sc_take_off_new_equip_item_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private byte[] _err_msg;
        [ProtoMember(3, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_use_equip_item_reply")]
    public class sc_use_equip_item_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        /// <summary>
        /// An embedded hero_attribute_change submessage under tag 3, written length-delimited after
        /// result and err_msg.
        /// </summary>
        private hero_attribute_change _attribute_change;
        [ProtoMember(3, IsRequired=true, Name="attribute_change", DataFormat=DataFormat.Default)]
        public hero_attribute_change attribute_change { get { return _attribute_change; } set { _attribute_change = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_use_item_multi_reply")]
    public class sc_use_item_multi_reply : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_use_item_reply")]
    public class sc_use_item_reply : IExtensible
    {
        /// <summary>
        /// request_mark is tag 1 here but tag 3 in cs_use_item; the shared property name, not the
        /// tag, is what links the two values.
        /// </summary>
        private string _request_mark;
        [ProtoMember(1, IsRequired=true, Name="request_mark", DataFormat=DataFormat.Default)]
        public string request_mark { get { return _request_mark; } set { _request_mark = value; } }

        private uint _result;
        [ProtoMember(2, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds the same three kinds of field as sc_use_equip_item_reply, but attribute_change is tag
    /// 2 and err_msg tag 3, swapped relative to that class.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_use_new_equip_item_reply")]
    public class sc_use_new_equip_item_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private hero_attribute_change _attribute_change;
        [ProtoMember(2, IsRequired=true, Name="attribute_change", DataFormat=DataFormat.Default)]
        public hero_attribute_change attribute_change { get { return _attribute_change; } set { _attribute_change = value; } }

        private byte[] _err_msg;
        /// <summary>
        /// The key byte 0x1A here belongs to err_msg, whereas in sc_use_equip_item_reply the same
        /// key byte belongs to attribute_change, so the two replies cannot be decoded with each
        /// other's contract.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same field layout as other_item: a uint id, a string uuid and a uint count under
    /// tags 1 to 3, all required.
    /// </summary>
    [Serializable, ProtoContract(Name="scroll_item")]
    public class scroll_item : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private string _uuid;
        [ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _count;
        [ProtoMember(3, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
