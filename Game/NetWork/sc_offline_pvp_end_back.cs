/*
 * Reports an unsigned result, a new rank and a list of pb_reward_info items in one protobuf-net
 * message; the two numbers are required and the list is repeated.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_end_back")]
    public class sc_offline_pvp_end_back : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_end_back() {}

        private uint _result;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Required, so a new rank of 0 is still sent, as 10 00 under field 2.
        /// </summary>
        private uint _new_rank;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"new_rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint new_rank
        {
            get { return _new_rank; }
            set { _new_rank = value; }
        }
        /// <summary>
        /// Repeated field 3: each reward is written as its own length-delimited entry with tag 1A,
        /// in list order, and decoding keeps that order.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_reward_info> _reward_list = new System.Collections.Generic.List<network.pb_reward_info>();
        [ProtoBuf.ProtoMember(3, Name = @"reward_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
