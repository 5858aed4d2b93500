/*
 * Declares the protobuf-net message contracts whose names cover friend add, add answer, delete,
 * gift, random find and query exchanges. Each class is a set of tagged properties with no
 * behaviour. pb_friend_info is the shared record nested by sc_friend_add_notice,
 * sc_friend_info_query_back and both list replies. Every class implements IExtensible, so unknown
 * fields survive a decode and re-encode, and every required member is written even when it holds
 * its default value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_friend_add")]
    public class cs_friend_add : IExtensible
    {
        /// <summary>
        /// player_name is sent as raw bytes rather than a string, so the caller chooses and applies
        /// the text encoding. Because the field is required, an empty array still writes tag 1 with
        /// length 0, as 0A 00.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(1, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_friend_add_choise")]
    public class cs_friend_add_choise : IExtensible
    {
        /// <summary>
        /// is_accept goes out as a varint 0 or 1 under tag 1. Because it is required, false is
        /// still written, as 08 00.
        /// </summary>
        private bool _is_accept;
        [ProtoMember(1, IsRequired=true, Name="is_accept", DataFormat=DataFormat.Default)]
        public bool is_accept { get { return _is_accept; } set { _is_accept = value; } }

        /// <summary>
        /// The member is spelled plyaer_uuid in both the property and the ProtoMember Name. Only
        /// tag 2 affects the binary encoding, so renaming the property would leave the bytes
        /// unchanged.
        /// </summary>
        private string _plyaer_uuid;
        [ProtoMember(2, IsRequired=true, Name="plyaer_uuid", DataFormat=DataFormat.Default)]
        public string plyaer_uuid { get { return _plyaer_uuid; } set { _plyaer_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_friend_delete")]
    public class cs_friend_delete : IExtensible
    {
        /// <summary>
        /// A single required string under tag 1: key byte 0x0A, then the length, then the UTF-8
        /// bytes, so "abc" encodes as 0A 03 61 62 63.
        /// </summary>
        private string _player_uuid;
        [ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This request has no fields and encodes to an empty payload unless extension data is stored.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_friend_find_random")]
    public class cs_friend_find_random : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_friend_gift_onekey")]
    public class cs_friend_gift_onekey : IExtensible
    {
        /// <summary>
        /// flag is a required varint, so a value of 0 is still written, as 08 00.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_friend_give_gift")]
    public class cs_friend_give_gift : IExtensible
    {
        /// <summary>
        /// obj_player_uuid is the only field: a required length-delimited string under tag 1.
        /// </summary>
        private string _obj_player_uuid;
        [ProtoMember(1, IsRequired=true, Name="obj_player_uuid", DataFormat=DataFormat.Default)]
        public string obj_player_uuid { get { return _obj_player_uuid; } set { _obj_player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// cs_friend_info_query and cs_friend_list_query, the next class, have no fields. On the wire
    /// they are indistinguishable from each other, so only the receiving type separates them.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_friend_info_query")]
    public class cs_friend_info_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_friend_list_query")]
    public class cs_friend_list_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_friend_info")]
    public class pb_friend_info : IExtensible
    {
        /// <summary>
        /// All six fields, at tags 1 to 6, are required. Every encoded record therefore carries all
        /// of them, even when is_give_gift is false or the level and rank are 0. A payload missing
        /// some of them simply leaves those members at their defaults when decoded.
        /// </summary>
        private bool _is_give_gift;
        [ProtoMember(1, IsRequired=true, Name="is_give_gift", DataFormat=DataFormat.Default)]
        public bool is_give_gift { get { return _is_give_gift; } set { _is_give_gift = value; } }

        /// <summary>
        /// player_name is raw bytes again, while player_uuid and player_icon are strings decoded as
        /// UTF-8.
        /// </summary>
        private byte[] _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private uint _player_level;
        [ProtoMember(3, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
        public uint player_level { get { return _player_level; } set { _player_level = value; } }

        private uint _offline_pvp_rank;
        [ProtoMember(4, IsRequired=true, Name="offline_pvp_rank", DataFormat=DataFormat.TwosComplement)]
        public uint offline_pvp_rank { get { return _offline_pvp_rank; } set { _offline_pvp_rank = value; } }

        private string _player_uuid;
        [ProtoMember(5, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private string _player_icon;
        [ProtoMember(6, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
        public string player_icon { get { return _player_icon; } set { _player_icon = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This notice, like sc_friend_delete below, has no fields, so its encoding is empty.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_friend_add_accept_notice")]
    public class sc_friend_add_accept_notice : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_add_back")]
    public class sc_friend_add_back : IExtensible
    {
        /// <summary>
        /// result is a required varint at tag 1. sc_friend_gift_onekey and sc_friend_give_gift
        /// share this exact shape, so the three replies are wire-identical.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_add_notice")]
    public class sc_friend_add_notice : IExtensible
    {
        /// <summary>
        /// The pb_friend_info is nested as a length-delimited sub-message under tag 1, with all of
        /// its own required fields written inside it.
        /// </summary>
        private pb_friend_info _info;
        [ProtoMember(1, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
        public pb_friend_info info { get { return _info; } set { _info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_delete")]
    public class sc_friend_delete : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_find_random_back")]
    public class sc_friend_find_random_back : IExtensible
    {
        /// <summary>
        /// Each element of info_list is written length-delimited under tag 1. Because the list is
        /// readonly and getter-only, decoding adds entries to this instance instead of replacing
        /// it.
        /// </summary>
        private readonly List<pb_friend_info> _info_list = new List<pb_friend_info>();
        [ProtoMember(1, Name="info_list", DataFormat=DataFormat.Default)]
        public List<pb_friend_info> info_list { get { return _info_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_gift_onekey")]
    public class sc_friend_gift_onekey : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_give_gift")]
    public class sc_friend_give_gift : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_info_query_back")]
    public class sc_friend_info_query_back : IExtensible
    {
        /// <summary>
        /// This class has the same wire shape as sc_friend_add_notice, a single required
        /// pb_friend_info at tag 1.
        /// </summary>
        private pb_friend_info _info;
        [ProtoMember(1, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
        public pb_friend_info info { get { return _info; } set { _info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_friend_list_query_back")]
    public class sc_friend_list_query_back : IExtensible
    {
        /// <summary>
        /// This class has the same shape as sc_friend_find_random_back: one repeated pb_friend_info
        /// at tag 1. The bytes of either decode as the other, and only the type chosen by the
        /// receiver tells them apart.
        /// </summary>
        private readonly List<pb_friend_info> _info_list = new List<pb_friend_info>();
        [ProtoMember(1, Name="info_list", DataFormat=DataFormat.Default)]
        public List<pb_friend_info> info_list { get { return _info_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
