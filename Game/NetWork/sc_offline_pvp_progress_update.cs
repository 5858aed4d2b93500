/*
 * Carries a repeated list of pb_progress_info entries under field 1, each entry holding its own
 * type, flag and rewards.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_progress_update")]
    public class sc_offline_pvp_progress_update : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_progress_update() {}

        /// <summary>
        /// Entries keep wire order, so the list reads back in the order it was filled; nothing here
        /// merges entries that share a progress type.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_progress_info> _list = new System.Collections.Generic.List<network.pb_progress_info>();
        [ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_progress_info> list
        {
            get { return _list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
