/*
 * Groups a progress type, a flag and a list of pb_reward_info rewards into one protobuf-net entry,
 * and sc_offline_pvp_progress_update sends a repeated list of these entries. Both numbers are
 * required and are written even when 0.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"pb_progress_info")]
    public class pb_progress_info : ProtoBuf.IExtensible
    {
        public pb_progress_info() {}

        /// <summary>
        /// Here progress_type is required at field 1, while cs_offline_pvp_progress_query keeps it
        /// optional at field 2, so the two field numbers are not interchangeable.
        /// </summary>
        private uint _progress_type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"progress_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint progress_type
        {
            get { return _progress_type; }
            set { _progress_type = value; }
        }
        private uint _flag;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private readonly System.Collections.Generic.List<network.pb_reward_info> _rewards = new System.Collections.Generic.List<network.pb_reward_info>();
        [ProtoBuf.ProtoMember(3, Name = @"rewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_reward_info> rewards
        {
            get { return _rewards; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
