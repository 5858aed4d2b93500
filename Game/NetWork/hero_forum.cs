/*
 * Declares the ProtoBuf contracts for hero forum messages: a field-less base query, a list query,
 * and the two updates that answer them. The list query sends type_id, id_start and flag as
 * required varints. sc_hero_forum_list_update returns a list of pb_hero_forum_info entries
 * bracketed by two bools, is_top and is_bottom. sc_hero_forum_base_update carries
 * pb_hero_forum_base records, each pairing a type_id with a total_like_count. Tags define the wire
 * layout, and each class keeps unknown tags in its extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_hero_forum_base_query")]
    public class cs_hero_forum_base_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_forum_list_query")]
    public class cs_hero_forum_list_query : IExtensible
    {
        private uint _type_id;
        /// <summary>
        /// All three fields are IsRequired, so a query with type_id 0, id_start 0 and flag 0 still
        /// encodes as 6 bytes: three key-value pairs.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="type_id", DataFormat=DataFormat.TwosComplement)]
        public uint type_id { get { return _type_id; } set { _type_id = value; } }

        private uint _id_start;
        [ProtoMember(2, IsRequired=true, Name="id_start", DataFormat=DataFormat.TwosComplement)]
        public uint id_start { get { return _id_start; } set { _id_start = value; } }

        private uint _flag;
        [ProtoMember(3, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_forum_base_update")]
    public class sc_hero_forum_base_update : IExtensible
    {
        private readonly List<pb_hero_forum_base> _list = new List<pb_hero_forum_base>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_forum_base> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_forum_list_update")]
    public class sc_hero_forum_list_update : IExtensible
    {
        private bool _is_top;
        /// <summary>
        /// Bools are varints of 0 or 1. Because both are IsRequired, is_top and is_bottom are
        /// written even when false, each costing 2 bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="is_top", DataFormat=DataFormat.Default)]
        public bool is_top { get { return _is_top; } set { _is_top = value; } }

        private readonly List<pb_hero_forum_info> _list = new List<pb_hero_forum_info>();
        /// <summary>
        /// Entries sit between the two bools by tag number. Decoding into a fresh instance starts
        /// from the empty list made here.
        /// </summary>
        [ProtoMember(2, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_forum_info> list { get { return _list; } }

        private bool _is_bottom;
        [ProtoMember(3, IsRequired=true, Name="is_bottom", DataFormat=DataFormat.Default)]
        public bool is_bottom { get { return _is_bottom; } set { _is_bottom = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_hero_forum_base")]
    public class pb_hero_forum_base : IExtensible
    {
        private uint _type_id;
        [ProtoMember(1, IsRequired=true, Name="type_id", DataFormat=DataFormat.TwosComplement)]
        public uint type_id { get { return _type_id; } set { _type_id = value; } }

        private uint _total_like_count;
        /// <summary>
        /// The like count is a uint varint, so values up to 127 take one byte and 4,294,967,295 is
        /// the largest it can carry.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="total_like_count", DataFormat=DataFormat.TwosComplement)]
        public uint total_like_count { get { return _total_like_count; } set { _total_like_count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
