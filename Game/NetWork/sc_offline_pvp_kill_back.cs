/*
 * Has the same single field as cs_offline_pvp_kill, a required hero uuid string at field 1, so the
 * same bytes decode into either class.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_kill_back")]
    public class sc_offline_pvp_kill_back : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_kill_back() {}

        private string _hero_uuid;
        /// <summary>
        /// Encoded as length-delimited UTF-8 under tag 0A.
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
