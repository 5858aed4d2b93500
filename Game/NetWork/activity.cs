/*
 * Declares protobuf-net message contracts for free mission rewards, a monthly ticket and feat
 * progress, with no logic beyond property accessors. mission_free_reward_unit is the shared
 * record. sc_mission_free_rewards carries a list of these records, sc_mission_free_reward_add and
 * sc_mission_free_rewards_update each wrap one, and sc_mission_free_rewards_del names one by id.
 * cs_draw_mission_free_reward_request sends an id and phase, and sc_draw_mission_free_reward_reply
 * holds a result code, optional error bytes and pb_reward_info entries. Each class keeps an
 * extension slot so protobuf-net can hold fields the contract does not declare. Tag numbers, not
 * property names, determine the wire layout.
 */
using System;
using System.Collections.Generic;

namespace network
{
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"mission_free_reward_unit")]
    public partial class mission_free_reward_unit : ProtoBuf.IExtensible {
        /// <summary>
        /// Backing fields start at their C# defaults, so a freshly built unit serializes zeros and
        /// nulls until its properties are set.
        /// </summary>
        private ulong _id;

        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint for this unsigned value. For example, 300 is
        /// written as the key byte 0x08 followed by 0xAC 0x02, and an id at or above 2^63 needs ten
        /// bytes. Changing a tag number breaks compatibility with peers that use the old layout.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
            get { return _id; }
            set { _id = value; }
        }

        private uint _phase;

        /// <summary>
        /// Because IsRequired is true, protobuf-net writes phase even when it is zero, unlike
        /// optional members that carry a DefaultValue attribute.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"phase", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint phase {
            get { return _phase; }
            set { _phase = value; }
        }

        private string _icon;

        /// <summary>
        /// icon is a string and goes on the wire as UTF-8 text, while title and desc below are byte
        /// arrays that protobuf-net passes through without decoding.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }

        private uint _status;

        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint status {
            get { return _status; }
            set { _status = value; }
        }

        private byte[] _title;

        /// <summary>
        /// No text conversion happens in this class, so readers get exactly the bytes that were
        /// received.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"title", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] title {
            get { return _title; }
            set { _title = value; }
        }

        private byte[] _desc;

        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] desc {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null. protobuf-net
        /// fills it by calling Add, which means deserializing into an instance that already holds
        /// items appends to them instead of replacing them.
        /// </summary>
        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();

        /// <summary>
        /// Each element is written as its own length-delimited entry with key byte 0x3A, from (7
        /// &lt;&lt; 3) | 2. An empty list adds nothing to the output and reads back as an empty
        /// list.
        /// </summary>
        [ProtoBuf.ProtoMember(7, Name = @"reward_info_s", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_info_s {
            get { return _reward_info_s; }
        }

        /// <summary>
        /// Lazily created store for fields whose tags this contract does not declare, so those
        /// fields survive a read followed by a re-write.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The interface is implemented explicitly, so this method is reachable only through
        /// IExtensible. Extensible.GetExtensionObject allocates the store through the ref parameter
        /// when createIfMissing is true; otherwise it returns whatever is already there, which may
        /// be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_free_rewards")]
    public partial class sc_mission_free_rewards : ProtoBuf.IExtensible {
        /// <summary>
        /// Each unit is written as a separate tag-1 entry in list order, and reading appends them
        /// in the same order.
        /// </summary>
        private readonly List<mission_free_reward_unit> _mission_free_reward_unit_s = new List<mission_free_reward_unit>();

        [ProtoBuf.ProtoMember(1, Name = @"mission_free_reward_unit_s", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<mission_free_reward_unit> mission_free_reward_unit_s {
            get { return _mission_free_reward_unit_s; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_free_reward_add")]
    public partial class sc_mission_free_reward_add : ProtoBuf.IExtensible {
        /// <summary>
        /// Holds a single unit, nested as a length-delimited sub-message under tag 1.
        /// </summary>
        private mission_free_reward_unit _mission_free_reward_unit_;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mission_free_reward_unit_", DataFormat = ProtoBuf.DataFormat.Default)]
        public mission_free_reward_unit mission_free_reward_unit_ {
            get { return _mission_free_reward_unit_; }
            set { _mission_free_reward_unit_ = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_free_rewards_update")]
    public partial class sc_mission_free_rewards_update : ProtoBuf.IExtensible {
        /// <summary>
        /// This has the same layout as sc_mission_free_reward_add, so identical bytes parse into
        /// either class. Which of the two a payload represents must be known before it is parsed.
        /// </summary>
        private mission_free_reward_unit _mission_free_reward_unit_;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mission_free_reward_unit_", DataFormat = ProtoBuf.DataFormat.Default)]
        public mission_free_reward_unit mission_free_reward_unit_ {
            get { return _mission_free_reward_unit_; }
            set { _mission_free_reward_unit_ = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_mission_free_rewards_del")]
    public partial class sc_mission_free_rewards_del : ProtoBuf.IExtensible {
        /// <summary>
        /// Carries only an id, encoded as a 32-bit unsigned varint.
        /// </summary>
        private uint _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"cs_draw_mission_free_reward_request")]
    public partial class cs_draw_mission_free_reward_request : ProtoBuf.IExtensible {
        private ulong _id;

        /// <summary>
        /// id and phase are both required, so both are written even when zero.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong id {
            get { return _id; }
            set { _id = value; }
        }

        private uint _phase;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"phase", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint phase {
            get { return _phase; }
            set { _phase = value; }
        }

        /// <summary>
        /// The field is initialised to "" to match the DefaultValue attribute below. protobuf-net
        /// omits the field when it equals that default, and an omitted field reads back as the
        /// initializer. If the two ever differed, say an initializer of "x" with a default of "", a
        /// value of "" would be dropped on write and read back as "x".
        /// </summary>
        private string _request_mark = "";

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"request_mark", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string request_mark {
            get { return _request_mark; }
            set { _request_mark = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_draw_mission_free_reward_reply")]
    public partial class sc_draw_mission_free_reward_reply : ProtoBuf.IExtensible {
        private uint _result;

        /// <summary>
        /// result is a bare unsigned code, and this class gives no meaning to particular values.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        private byte[] _err_msg;

        /// <summary>
        /// err_msg is optional and has no initializer. A null value is not written, and when the
        /// tag is absent the property reads back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"err_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] err_msg {
            get { return _err_msg; }
            set { _err_msg = value; }
        }

        /// <summary>
        /// Reward entries sit at tag 3 here, while mission_free_reward_unit puts its list at tag 7;
        /// tag numbers only need to be unique within one message.
        /// </summary>
        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();

        [ProtoBuf.ProtoMember(3, Name = @"reward_info_s", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> reward_info_s {
            get { return _reward_info_s; }
        }

        private string _request_mark = "";

        /// <summary>
        /// request_mark is at tag 4 here but at tag 3 in the request. The empty-string default
        /// keeps it off the wire when it is unset.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"request_mark", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string request_mark {
            get { return _request_mark; }
            set { _request_mark = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_monthly_ticket")]
    public partial class sc_monthly_ticket : ProtoBuf.IExtensible {
        private uint _days;

        /// <summary>
        /// days and draw are required varints, written even when zero.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"days", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint days {
            get { return _days; }
            set { _days = value; }
        }

        private uint _draw;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"draw", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint draw {
            get { return _draw; }
            set { _draw = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"cs_draw_monthly_ticket")]
    public partial class cs_draw_monthly_ticket : ProtoBuf.IExtensible {
        /// <summary>
        /// This class declares no fields, so apart from any stored extension data it serializes to
        /// an empty body. Its meaning therefore depends entirely on how the message type is
        /// identified alongside the body.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_feat_mission_progress")]
    public partial class sc_feat_mission_progress : ProtoBuf.IExtensible {
        private uint _type;

        /// <summary>
        /// All five fields here are required single-byte-key varints, so every serialized message
        /// is at least ten bytes: one key byte and at least one value byte for each field.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint type {
            get { return _type; }
            set { _type = value; }
        }

        private uint _progress;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"progress", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint progress {
            get { return _progress; }
            set { _progress = value; }
        }

        private uint _total;

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"total", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint total {
            get { return _total; }
            set { _total = value; }
        }

        private uint _left_time;

        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"left_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint left_time {
            get { return _left_time; }
            set { _left_time = value; }
        }

        private uint _reward_num;

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"reward_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint reward_num {
            get { return _reward_num; }
            set { _reward_num = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"cs_draw_feat_rewards")]
    public partial class cs_draw_feat_rewards : ProtoBuf.IExtensible {
        /// <summary>
        /// Like cs_draw_monthly_ticket, this message has no fields and serializes to a zero-length
        /// body.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_draw_feat_rewards_result")]
    public partial class sc_draw_feat_rewards_result : ProtoBuf.IExtensible {
        private uint _result;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The reward list is tag 2, is never null, and is appended to on deserialization through
        /// Add.
        /// </summary>
        private readonly List<pb_reward_info> _rewards = new List<pb_reward_info>();

        [ProtoBuf.ProtoMember(2, Name = @"rewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> rewards {
            get { return _rewards; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
