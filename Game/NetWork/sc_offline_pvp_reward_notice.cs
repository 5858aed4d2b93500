/*
 * Wraps a repeated list of pb_reward_info items, named info_list, as field 1 of a protobuf-net
 * message.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_reward_notice")]
    public class sc_offline_pvp_reward_notice : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_reward_notice() {}

        /// <summary>
        /// Getter-only and readonly, so the same list lives as long as the message; decoding into
        /// an existing instance appends to whatever it already holds.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_reward_info> _info_list = new System.Collections.Generic.List<network.pb_reward_info>();
        [ProtoBuf.ProtoMember(1, Name = @"info_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_reward_info> info_list
        {
            get { return _info_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
