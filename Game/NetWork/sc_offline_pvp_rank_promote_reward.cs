/*
 * Reports an old and a new rank value with a list of pb_reward_info items; the two ranks are
 * required varints at fields 1 and 2, and the rewards repeat under field 3.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_rank_promote_reward")]
    public class sc_offline_pvp_rank_promote_reward : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_rank_promote_reward() {}

        private uint _rank_top_old;
        /// <summary>
        /// No relation between the old and new values is enforced; either may be larger, the two
        /// may be equal, and either may be 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank_top_old", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank_top_old
        {
            get { return _rank_top_old; }
            set { _rank_top_old = value; }
        }
        private uint _rank_top_new;
        /// <summary>
        /// Required, so 0 is still sent; a new value of 5 after an old value of 20 encodes as 08 14
        /// 10 05.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rank_top_new", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank_top_new
        {
            get { return _rank_top_new; }
            set { _rank_top_new = value; }
        }
        private readonly System.Collections.Generic.List<network.pb_reward_info> _list = new System.Collections.Generic.List<network.pb_reward_info>();
        [ProtoBuf.ProtoMember(3, Name = @"list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_reward_info> list
        {
            get { return _list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
