/*
 * Holds one required unsigned rank as varint field 1 of a protobuf-net message.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_start")]
    public class cs_offline_pvp_start : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_start() {}

        private uint _rank;
        /// <summary>
        /// Because the field is required, a rank of 0 is still written, as 08 00; a rank of 128
        /// needs two varint bytes and is written as 08 80 01.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
