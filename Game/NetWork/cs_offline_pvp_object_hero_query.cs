/*
 * Pairs a player uuid string with an unsigned flag in a protobuf-net message; both fields are
 * required, so protobuf-net writes them on every serialization.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_object_hero_query")]
    public class cs_offline_pvp_object_hero_query : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_object_hero_query() {}

        private string _player_uuid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string player_uuid
        {
            get { return _player_uuid; }
            set { _player_uuid = value; }
        }
        private uint _flag;
        /// <summary>
        /// Encoded as a plain varint under field 2, so a flag of 1 goes out as bytes 10 01, and a
        /// flag of 0 as 10 00 because the field is required.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
