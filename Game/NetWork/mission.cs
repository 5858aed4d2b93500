/*
 * Declares protobuf-net contracts for missions and for an operation verify exchange, holding data
 * with no logic. mission is the shared record of id, state and count. sc_mission carries the full
 * list of these records, sc_mission_update and sc_mission_add each wrap one, and sc_mission_del
 * names one by id. cs_draw_mission_request sends an id, and sc_draw_mission_result_reply holds a
 * result code, optional error bytes and pb_reward_info entries. cs_operation_verify_request and
 * sc_operation_verify_reply each carry a single 64-bit code.
 */
using System;
using System.Collections.Generic;

namespace network
{
  [Serializable]
  [ProtoBuf.ProtoContract(Name = @"cs_operation_verify_request")]
  public partial class cs_operation_verify_request : ProtoBuf.IExtensible {
        private ulong _code;

        /// <summary>
        /// code is a required 64-bit unsigned varint; values at or above 2^63 take the full ten
        /// bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong code {
            get { return _code; }
            set { _code = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
  }

  [Serializable]
  [ProtoBuf.ProtoContract(Name = @"sc_operation_verify_reply")]
  public partial class sc_operation_verify_reply : ProtoBuf.IExtensible {
        private ulong _code;

        /// <summary>
        /// The reply has the same layout as the request, so the two bodies are byte-for-byte
        /// interchangeable. Only the message type that accompanies the body tells them apart.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong code {
            get { return _code; }
            set { _code = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"mission")]
    public partial class mission : ProtoBuf.IExtensible {
        private ulong _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
            get { return _id; }
            set { _id = value; }
        }

        private ulong _state;

        /// <summary>
        /// state is a 64-bit unsigned varint rather than an enum, so any value decodes without
        /// error and the reader decides how to interpret it.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong state {
            get { return _state; }
            set { _state = value; }
        }

        private uint _count;

        /// <summary>
        /// count is required and always written. Together with id and state, every mission body is
        /// at least six bytes: a key byte and a value byte for each of the three fields.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint count {
            get { return _count; }
            set { _count = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission")]
    public partial class sc_mission : ProtoBuf.IExtensible {
        private readonly List<mission> _missions = new List<mission>();

        /// <summary>
        /// The list is never null and is filled through Add, so reading into a reused sc_mission
        /// appends to the missions it already holds.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name = @"missions", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<mission> missions {
            get { return _missions; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_update")]
    public partial class sc_mission_update : ProtoBuf.IExtensible {
        private mission _mission_;

        /// <summary>
        /// The nested mission is written as a length-delimited sub-message under tag 1.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mission_", DataFormat = ProtoBuf.DataFormat.Default)]
        public mission mission_ {
            get { return _mission_; }
            set { _mission_ = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_add")]
    public partial class sc_mission_add : ProtoBuf.IExtensible {
        private mission _mission_;

        /// <summary>
        /// This has the same layout as sc_mission_update, so the payload alone does not show
        /// whether a record is new or changed.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mission_", DataFormat = ProtoBuf.DataFormat.Default)]
        public mission mission_ {
            get { return _mission_; }
            set { _mission_ = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_del")]
    public partial class sc_mission_del : ProtoBuf.IExtensible {
        private ulong _id;

        /// <summary>
        /// Removal is keyed by the same ulong id type that mission uses.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"cs_draw_mission_request")]
    public partial class cs_draw_mission_request : ProtoBuf.IExtensible {
        private ulong _id;

        /// <summary>
        /// Identifies the mission by its id only.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_draw_mission_result_reply")]
    public partial class sc_draw_mission_result_reply : ProtoBuf.IExtensible {
        private uint _result;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        private byte[] _err_msg;

        /// <summary>
        /// err_msg is optional: a null value is not written, and an absent field reads back as
        /// null.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"err_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }

        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();

        /// <summary>
        /// The reward list sits at tag 3 and is appended to on deserialization. Unlike the
        /// free-reward reply, this message carries no request_mark.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name = @"reward_info_s", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_info_s {
            get { return _reward_info_s; }
        }

        /// <summary>
        /// Holds fields with undeclared tags and is created only on demand through
        /// GetExtensionObject.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
