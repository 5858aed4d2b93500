/*
 * Names one hero by its uuid string in a protobuf-net message with a single required field.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_kill")]
    public class cs_offline_pvp_kill : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_kill() {}

        private string _hero_uuid;
        /// <summary>
        /// Default format writes the string as length-delimited UTF-8 under field 1; for example
        /// "ab" becomes bytes 0A 02 61 62.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hero_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string hero_uuid
        {
            get { return _hero_uuid; }
            set { _hero_uuid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
