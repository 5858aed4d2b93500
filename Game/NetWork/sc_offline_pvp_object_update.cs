/*
 * Wraps a repeated list of pb_offline_pvp_object_info entries under field 1 and has no other
 * fields.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_object_update")]
    public class sc_offline_pvp_object_update : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_object_update() {}

        /// <summary>
        /// Each entry is written as its own length-delimited record with tag 0A; an empty list
        /// makes the whole message encode to zero bytes.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_offline_pvp_object_info> _obj_info_list = new System.Collections.Generic.List<network.pb_offline_pvp_object_info>();
        [ProtoBuf.ProtoMember(1, Name = @"obj_info_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_object_info> obj_info_list
        {
            get { return _obj_info_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
