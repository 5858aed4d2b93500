/*
 * Protocol-buffer message, serialized through protobuf-net, that describes one hero for offline
 * PvP: two strings and six unsigned integers numbered 1 to 8. Every field is marked IsRequired, so
 * protobuf-net writes it even when it holds zero, and no DefaultValue attributes are declared.
 * Unknown fields read from the wire are kept in the extension object and written back out.
 */
namespace network
{
    /// <summary>
    /// 离线pvp 英雄
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pb_offline_pvp_object_hero")]
    public  class pb_offline_pvp_object_hero : global::ProtoBuf.IExtensible
    {
        public pb_offline_pvp_object_hero() {}
        
        /// <summary>
        /// Both string fields start as null until they are assigned or read from the wire.
        /// </summary>
        private string _hero_uuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hero_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string hero_uuid
        {
            get { return _hero_uuid; }
            set { _hero_uuid = value; }
        }
        private uint _hero_base_id;
        /// <summary>
        /// Unsigned fields use plain varint encoding, so their wire size grows with the value: one
        /// byte below 128, two below 16384.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hero_base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hero_base_id
        {
            get { return _hero_base_id; }
            set { _hero_base_id = value; }
        }
        private string _icon;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private uint _star;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _level_trengthen;
        /// <summary>
        /// The property name and the proto Name share this spelling; the wire itself carries only
        /// field number 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"level_trengthen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_trengthen
        {
            get { return _level_trengthen; }
            set { _level_trengthen = value; }
        }
        private uint _phase;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint phase
        {
            get { return _phase; }
            set { _phase = value; }
        }
        private uint _fighting;
        /// <summary>
        /// Field 8 is the highest number in use, so a new field needs 9 or above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fighting
        {
            get { return _fighting; }
            set { _fighting = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net reaches the stored unknown fields through this, and creates the storage
        /// only when asked.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
