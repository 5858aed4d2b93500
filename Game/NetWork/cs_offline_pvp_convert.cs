/*
 * Holds a single unsigned id as a protobuf-net message with one required field.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_convert")]
    public class cs_offline_pvp_convert : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_convert() {}

        private uint _id;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, and IsRequired writes it even at 0: an
        /// id of 0 goes out as bytes 08 00, and an id of 300 as 08 AC 02.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
