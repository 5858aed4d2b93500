/*
 * Describes one player entry as a protobuf-net message that mixes identity strings, raw name
 * bytes, unsigned numbers and a nested list of pb_offline_pvp_object_hero items. Six fields are
 * required and written on each serialization, followed by one repeated list and one optional
 * value. sc_offline_pvp_object_update carries a list of these entries, so changing a field number
 * here also changes that message's layout.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"pb_offline_pvp_object_info")]
    public class pb_offline_pvp_object_info : ProtoBuf.IExtensible
    {
        public pb_offline_pvp_object_info() {}

        private string _player_uuid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_uuid
        {
            get { return _player_uuid; }
            set { _player_uuid = value; }
        }
        /// <summary>
        /// Kept as raw bytes rather than a string, so protobuf-net does no text decoding and the
        /// caller decides how to turn the bytes into text.
        /// </summary>
        private byte[] _player_name;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"player_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        private uint _player_level;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"player_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint player_level
        {
            get { return _player_level; }
            set { _player_level = value; }
        }
        private string _player_icon;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"player_icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_icon
        {
            get { return _player_icon; }
            set { _player_icon = value; }
        }
        private uint _rank;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Stored independently of obj_hero_list; nothing in this class ties the leader uuid to an
        /// entry in that list.
        /// </summary>
        private string _leader_hero_uuid;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"leader_hero_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string leader_hero_uuid
        {
            get { return _leader_hero_uuid; }
            set { _leader_hero_uuid = value; }
        }
        /// <summary>
        /// Repeated field 7 with no setter; decoding into an existing instance appends to this list
        /// instead of replacing its entries.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_offline_pvp_object_hero> _obj_hero_list = new System.Collections.Generic.List<network.pb_offline_pvp_object_hero>();
        [ProtoBuf.ProtoMember(7, Name = @"obj_hero_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_object_hero> obj_hero_list
        {
            get { return _obj_hero_list; }
        }

        private uint _fighting = default(uint);
        /// <summary>
        /// Optional field 8 with default 0: a fighting value of 0 is left off the wire, and a
        /// message without field 8 reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fighting
        {
            get { return _fighting; }
            set { _fighting = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
