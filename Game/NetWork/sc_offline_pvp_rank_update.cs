/*
 * Carries a repeated list of pb_offline_pvp_rank_info rows under field 1 and no other fields.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_rank_update")]
    public class sc_offline_pvp_rank_update : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_rank_update() {}

        /// <summary>
        /// Rows read back in the order they were written; each row carries its own rank, and
        /// nothing here sorts by it or checks for duplicates.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_offline_pvp_rank_info> _rank_info_list = new System.Collections.Generic.List<network.pb_offline_pvp_rank_info>();
        [ProtoBuf.ProtoMember(1, Name = @"rank_info_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_rank_info> rank_info_list
        {
            get { return _rank_info_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
