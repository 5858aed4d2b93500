/*
 * Defines protobuf-net message contracts for mail: messages that name one mail id or a list of
 * them, a reply that carries a numeric result, raw error bytes and reward entries, and messages
 * that wrap one system_mail or user_mail or lists of both. Each class keeps its data in private
 * fields and exposes them as properties tagged with protobuf field numbers. Each class also holds
 * an extension object for unknown fields read from the wire, so they are written back out on
 * re-serialization. None of the classes has behavior of its own; the attributes alone drive
 * encoding and decoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_mail_delete_request")]
    public class cs_mail_delete_request : IExtensible
    {
        /// <summary>
        /// Tag 1 is marked IsRequired, so protobuf-net writes it even when it holds its default
        /// value, and the string goes out as a UTF-8 length-delimited field.
        /// </summary>
        private string _mail_id;
        [ProtoMember(1, IsRequired=true, Name="mail_id", DataFormat=DataFormat.Default)]
        public string mail_id { get { return _mail_id; } set { _mail_id = value; } }

        /// <summary>
        /// Holds fields whose tags this class does not declare; Extensible.GetExtensionObject
        /// allocates it only when createIfMissing is true, so a message read without unknown fields
        /// keeps it null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_mail_draw_request")]
    public class cs_mail_draw_request : IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net appends each decoded id to
        /// it. Each id is written as its own tag-1 entry, and an empty list writes nothing at all.
        /// </summary>
        private readonly List<string> _mail_ids = new List<string>();
        [ProtoMember(1, Name="mail_ids", DataFormat=DataFormat.Default)]
        public List<string> mail_ids { get { return _mail_ids; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single required string at tag 1 as cs_mail_delete_request, so the encoded bytes
    /// of the two types are identical; which type a payload belongs to must be known before it is
    /// decoded.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mail_del")]
    public class sc_mail_del : IExtensible
    {
        private string _mail_id;
        [ProtoMember(1, IsRequired=true, Name="mail_id", DataFormat=DataFormat.Default)]
        public string mail_id { get { return _mail_id; } set { _mail_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so its encoded body is empty unless unknown fields were captured in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_mail_delete_reply")]
    public class sc_mail_delete_reply : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_mail_draw_reply")]
    public class sc_mail_draw_reply : IExtensible
    {
        /// <summary>
        /// A uint with TwosComplement is written as a plain varint: a result of 0 still costs one
        /// byte because the field is required, and 300 takes two bytes.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        /// <summary>
        /// Kept as raw bytes with no text decoding applied here, so whoever reads it chooses how to
        /// turn it into a string.
        /// </summary>
        private byte[] _err_msg;
        [ProtoMember(2, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        /// <summary>
        /// Reward entries at tag 3 are optional and repeated; a reply with no rewards leaves this
        /// list empty rather than null.
        /// </summary>
        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_mails")]
    public class sc_mails : IExtensible
    {
        /// <summary>
        /// System and user mails travel in two separate repeated fields under tags 1 and 2; either
        /// may be empty. Because both lists are read-only, merging into an existing instance adds
        /// entries instead of replacing them.
        /// </summary>
        private readonly List<system_mail> _system_mail_ = new List<system_mail>();
        [ProtoMember(1, Name="system_mail_", DataFormat=DataFormat.Default)]
        public List<system_mail> system_mail_ { get { return _system_mail_; } }

        private readonly List<user_mail> _user_mail_ = new List<user_mail>();
        [ProtoMember(2, Name="user_mail_", DataFormat=DataFormat.Default)]
        public List<user_mail> user_mail_ { get { return _user_mail_; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps exactly one system_mail under required tag 1; sc_system_mail_update has the same
    /// layout, so only the expected type tells an add from an update.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_system_mail_add")]
    public class sc_system_mail_add : IExtensible
    {
        private system_mail _mail_;
        [ProtoMember(1, IsRequired=true, Name="mail_", DataFormat=DataFormat.Default)]
        public system_mail mail_ { get { return _mail_; } set { _mail_ = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_system_mail_update")]
    public class sc_system_mail_update : IExtensible
    {
        private system_mail _mail_;
        [ProtoMember(1, IsRequired=true, Name="mail_", DataFormat=DataFormat.Default)]
        public system_mail mail_ { get { return _mail_; } set { _mail_ = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one user_mail under required tag 1, with the same layout as sc_user_mail_update.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_user_mail_add")]
    public class sc_user_mail_add : IExtensible
    {
        private user_mail _mail_;
        [ProtoMember(1, IsRequired=true, Name="mail_", DataFormat=DataFormat.Default)]
        public user_mail mail_ { get { return _mail_; } set { _mail_ = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_user_mail_update")]
    public class sc_user_mail_update : IExtensible
    {
        private user_mail _mail_;
        [ProtoMember(1, IsRequired=true, Name="mail_", DataFormat=DataFormat.Default)]
        public user_mail mail_ { get { return _mail_; } set { _mail_ = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
