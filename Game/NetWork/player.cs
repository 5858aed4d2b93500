/*
 * Defines the protobuf-net contracts for player profile data. They cover a modify request with its
 * uint result, a name-generation request with its reply, a full base-info snapshot, and a
 * power-rank query with a list of ranked rows. Player names travel as byte[] while uuids and icons
 * are strings, so converting names to and from text is left to the code that fills or reads these
 * messages. No class has logic: values sit in private fields behind ProtoMember-tagged properties,
 * and each class keeps an extension store for undeclared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// Both members are required, so name and icon are each written under their tags 1 and 2 on
    /// every send.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_player_base_info_modify")]
    public class cs_player_base_info_modify : IExtensible
    {
        /// <summary>
        /// A byte[] is written as-is behind a length prefix with no text conversion. This differs
        /// from the string icon, which protobuf-net encodes as UTF-8.
        /// </summary>
        private byte[] _name;
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name { get { return _name; } set { _name = value; } }

        private string _icon;
        [ProtoMember(2, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields, so it encodes to an empty body unless extension data is present.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_player_base_make_name")]
    public class cs_player_base_make_name : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Also field-free and empty on the wire, like cs_player_base_make_name.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_power_rank_query")]
    public class cs_power_rank_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One ranked row. rank under tag 1 and power under tag 3 are uint varints, player_name is raw
    /// bytes and player_uuid is text.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_power_rank_info")]
    public class pb_power_rank_info : IExtensible
    {
        private uint _rank;
        [ProtoMember(1, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank { get { return _rank; } set { _rank = value; } }

        private byte[] _player_name;
        [ProtoMember(2, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
        public byte[] player_name { get { return _player_name; } set { _player_name = value; } }

        private uint _power;
        [ProtoMember(3, IsRequired=true, Name="power", DataFormat=DataFormat.TwosComplement)]
        public uint power { get { return _power; } set { _power = value; } }

        private string _player_uuid;
        [ProtoMember(4, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A snapshot with thirteen required members under tags 1 to 13. Every member is written on
    /// each send, zeros included.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_player_base_info")]
    public class sc_player_base_info : IExtensible
    {
        private uint _level;
        [ProtoMember(1, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level { get { return _level; } set { _level = value; } }

        private byte[] _name;
        [ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name { get { return _name; } set { _name = value; } }

        private uint _player_id;
        [ProtoMember(3, IsRequired=true, Name="player_id", DataFormat=DataFormat.TwosComplement)]
        public uint player_id { get { return _player_id; } set { _player_id = value; } }

        private string _player_uuid;
        [ProtoMember(4, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
        public string player_uuid { get { return _player_uuid; } set { _player_uuid = value; } }

        /// <summary>
        /// A ulong varint takes up to 10 bytes; a gold value of 1,000,000 lies between 2^14 and
        /// 2^21, so it takes 3 bytes after the tag.
        /// </summary>
        private ulong _gold;
        [ProtoMember(5, IsRequired=true, Name="gold", DataFormat=DataFormat.TwosComplement)]
        public ulong gold { get { return _gold; } set { _gold = value; } }

        private ulong _diamond;
        [ProtoMember(6, IsRequired=true, Name="diamond", DataFormat=DataFormat.TwosComplement)]
        public ulong diamond { get { return _diamond; } set { _diamond = value; } }

        private uint _energy;
        [ProtoMember(7, IsRequired=true, Name="energy", DataFormat=DataFormat.TwosComplement)]
        public uint energy { get { return _energy; } set { _energy = value; } }

        private uint _vigour;
        [ProtoMember(8, IsRequired=true, Name="vigour", DataFormat=DataFormat.TwosComplement)]
        public uint vigour { get { return _vigour; } set { _vigour = value; } }

        private uint _exp;
        [ProtoMember(9, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public uint exp { get { return _exp; } set { _exp = value; } }

        private string _icon;
        [ProtoMember(10, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon { get { return _icon; } set { _icon = value; } }

        /// <summary>
        /// Another raw byte[] member; like name, it is written without any text conversion.
        /// </summary>
        private byte[] _user;
        [ProtoMember(11, IsRequired=true, Name="user", DataFormat=DataFormat.Default)]
        public byte[] user { get { return _user; } set { _user = value; } }

        /// <summary>
        /// guild_id and request_guild_id are separate ulong varints under tags 12 and 13. Each is
        /// written even when it is 0.
        /// </summary>
        private ulong _guild_id;
        [ProtoMember(12, IsRequired=true, Name="guild_id", DataFormat=DataFormat.TwosComplement)]
        public ulong guild_id { get { return _guild_id; } set { _guild_id = value; } }

        private ulong _request_guild_id;
        [ProtoMember(13, IsRequired=true, Name="request_guild_id", DataFormat=DataFormat.TwosComplement)]
        public ulong request_guild_id { get { return _request_guild_id; } set { _request_guild_id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a uint result code for the modify request.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_player_base_info_modify_back")]
    public class sc_player_base_info_modify_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns a name as raw bytes under tag 1, in the same byte[] form that
    /// cs_player_base_info_modify sends.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_player_base_make_name_back")]
    public class sc_player_base_make_name_back : IExtensible
    {
        private byte[] _name;
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name { get { return _name; } set { _name = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A repeated list of pb_power_rank_info. Each row is written as its own tag-1 embedded
    /// message, and an empty list writes nothing.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_power_rank_update")]
    public class sc_power_rank_update : IExtensible
    {
        private readonly List<pb_power_rank_info> _list = new List<pb_power_rank_info>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_power_rank_info> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
