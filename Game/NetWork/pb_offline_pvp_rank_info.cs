/*
 * Describes one ranking row as a protobuf-net message: a required rank, player details, an honor
 * count and a repeated list of pb_reward_info items. sc_offline_pvp_rank_update repeats it under
 * its own field 1, so the field numbers here are also part of that message's layout. Unlike
 * pb_offline_pvp_object_info, rank sits at field 1 and the name at field 3, so bytes of one class
 * must not be read as the other.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"pb_offline_pvp_rank_info")]
    public class pb_offline_pvp_rank_info : ProtoBuf.IExtensible
    {
        public pb_offline_pvp_rank_info() {}

        private uint _rank;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private string _player_uuid;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"player_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_uuid
        {
            get { return _player_uuid; }
            set { _player_uuid = value; }
        }
        /// <summary>
        /// Raw name bytes, as in the other player messages; protobuf-net applies no text encoding
        /// to them.
        /// </summary>
        private byte[] _player_name;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"player_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        private uint _player_level;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"player_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint player_level
        {
            get { return _player_level; }
            set { _player_level = value; }
        }
        private string _player_icon;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"player_icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_icon
        {
            get { return _player_icon; }
            set { _player_icon = value; }
        }
        /// <summary>
        /// A required varint, so an honor of 0 is still written, as 30 00 under field 6.
        /// </summary>
        private uint _honor;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"honor", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        /// <summary>
        /// Repeated field 7 backed by a list that always exists; an empty list writes no bytes for
        /// this field.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_reward_info> _reward_list = new System.Collections.Generic.List<network.pb_reward_info>();
        [ProtoBuf.ProtoMember(7, Name = @"reward_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
