/*
 * Declares a protobuf-net message with no fields; it serializes to zero bytes apart from any
 * unknown fields held in its extension object.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_object_query")]
    public class cs_offline_pvp_object_query : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_object_query() {}

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
