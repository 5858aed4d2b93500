/*
 * Wraps one repeated list of pb_reward_info items under field 1 in a protobuf-net message.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_progress_receive_back")]
    public class sc_offline_pvp_progress_receive_back : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_progress_receive_back() {}

        /// <summary>
        /// The list exists from construction and has no setter, so readers can iterate it without a
        /// null check; with no rewards the message encodes to zero bytes.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_reward_info> _list = new System.Collections.Generic.List<network.pb_reward_info>();
        [ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_reward_info> list
        {
            get { return _list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
