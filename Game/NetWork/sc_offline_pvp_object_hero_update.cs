/*
 * Describes one player's name, icon, level and rank together with a list of
 * pb_offline_pvp_object_hero entries. It overlaps pb_offline_pvp_object_info in content, but the
 * field numbers differ: here icon is field 3 and level is field 4, the reverse of that class, and
 * the hero list is field 6 instead of 7.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_object_hero_update")]
    public class sc_offline_pvp_object_hero_update : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_object_hero_update() {}

        private string _player_uuid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_uuid
        {
            get { return _player_uuid; }
            set { _player_uuid = value; }
        }
        /// <summary>
        /// Raw bytes, so decoding them to text is left to the caller.
        /// </summary>
        private byte[] _player_name;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"player_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        /// <summary>
        /// Field numbers, not declaration order, set the wire layout, so swapping these two numbers
        /// to match pb_offline_pvp_object_info would break readers of this message.
        /// </summary>
        private string _player_icon;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"player_icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_icon
        {
            get { return _player_icon; }
            set { _player_icon = value; }
        }
        private uint _player_level;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"player_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint player_level
        {
            get { return _player_level; }
            set { _player_level = value; }
        }
        private uint _rank;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Getter-only list: decoded heroes are appended to it, and when no heroes are added it
        /// stays empty and writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_offline_pvp_object_hero> _list = new System.Collections.Generic.List<network.pb_offline_pvp_object_hero>();
        [ProtoBuf.ProtoMember(6, Name = @"list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_object_hero> list
        {
            get { return _list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
