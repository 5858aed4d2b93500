/*
 * Declares the protobuf-net contracts for general messages: bug feedback and its record listing, a
 * client process report, a heartbeat pair, count and clean exchanges, and a message carrying one
 * id. Most are flat holders of one or two scalar fields. pb_common_bug_feedback_record_info nests
 * a reward list and is itself nested, as a repeated field, in
 * sc_common_bug_feedback_record_update. Three types have no fields at all, so they encode to
 * nothing unless unknown fields were preserved.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_common_bug_feedback")]
    public class cs_common_bug_feedback : IExtensible
    {
        private byte[] _content;
        /// <summary>
        /// Stored as raw bytes, so the serializer writes them length-prefixed with no text
        /// encoding, and the caller chooses how text becomes these bytes. Five bytes of content
        /// encode as 0x0A 0x05 followed by those five bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
        public byte[] content { get { return _content; } set { _content = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_common_bug_feedback_record_query")]
    public class cs_common_bug_feedback_record_query : IExtensible
    {
        /// <summary>
        /// With no members, an instance encodes to zero bytes unless it holds preserved unknown
        /// fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_common_client_process")]
    public class cs_common_client_process : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        /// <summary>
        /// Unlike the byte-array members in this file, this string is UTF-8 encoded by
        /// protobuf-net. It starts null until it is set or decoded.
        /// </summary>
        private string _device;
        [ProtoMember(2, IsRequired=true, Name="device", DataFormat=DataFormat.Default)]
        public string device { get { return _device; } set { _device = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_common_heartbeat")]
    public class cs_common_heartbeat : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_common_proto_clean")]
    public class cs_common_proto_clean : IExtensible
    {
        /// <summary>
        /// This count has the same tag and encoding as the count in the three other count messages.
        /// Their payloads are therefore byte-for-byte identical for equal values, and only the
        /// message type tells them apart. For 1000 the bytes are 0x08 0xE8 0x07.
        /// </summary>
        private uint _count;
        [ProtoMember(1, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_common_proto_count")]
    public class cs_common_proto_count : IExtensible
    {
        private uint _count;
        [ProtoMember(1, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_common_bug_feedback_record_info")]
    public class pb_common_bug_feedback_record_info : IExtensible
    {
        private byte[] _player_name;
        [ProtoMember(1, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        /// <summary>
        /// The list is created once, is readonly and has no setter, so decoding appends each tag-2
        /// entry to this existing list and it is never null. An empty list writes nothing.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_bug_feedback")]
    public class sc_common_bug_feedback : IExtensible
    {
        private uint _result;
        /// <summary>
        /// Written even when 0 because IsRequired is set, so a reply always carries byte 0x08 and
        /// the value.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_bug_feedback_record_update")]
    public class sc_common_bug_feedback_record_update : IExtensible
    {
        /// <summary>
        /// Each record is a nested message written as its own length-delimited tag-1 entry, in list
        /// order. Decoding rebuilds the records in that same order.
        /// </summary>
        private readonly List<pb_common_bug_feedback_record_info> _list = new List<pb_common_bug_feedback_record_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_common_bug_feedback_record_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_function_control")]
    public class sc_common_function_control : IExtensible
    {
        /// <summary>
        /// A single varint. An id of 0 is still encoded because the member is required.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_heartbeat_reply")]
    public class sc_common_heartbeat_reply : IExtensible
    {
        /// <summary>
        /// Like the heartbeat request, this has no members, so an instance encodes to zero bytes
        /// when no unknown fields were preserved.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_proto_clean")]
    public class sc_common_proto_clean : IExtensible
    {
        private uint _count;
        [ProtoMember(1, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_common_proto_count")]
    public class sc_common_proto_count : IExtensible
    {
        private uint _count;
        [ProtoMember(1, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
