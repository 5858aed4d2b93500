/*
 * Combines a boolean result, a leader hero uuid, a list of network.hero entries and an unsigned hp
 * ratio in one protobuf-net message. The three scalar fields are required, and the hero list is
 * repeated.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_start_back")]
    public class sc_offline_pvp_start_back : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_start_back() {}

        private bool _result;
        /// <summary>
        /// A bool in Default format is a varint, so true is 08 01, and false is still written, as
        /// 08 00, because the field is required.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _leader_hero_uuid;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"leader_hero_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string leader_hero_uuid
        {
            get { return _leader_hero_uuid; }
            set { _leader_hero_uuid = value; }
        }
        /// <summary>
        /// The leader uuid and the heroes are separate fields, and nothing here checks that the
        /// leader appears in this list.
        /// </summary>
        private readonly System.Collections.Generic.List<network.hero> _heroes = new System.Collections.Generic.List<network.hero>();
        [ProtoBuf.ProtoMember(3, Name = @"heroes", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.hero> heroes
        {
            get { return _heroes; }
        }

        private uint _hp_ratio;
        /// <summary>
        /// This class sets no unit or range for hp_ratio; it is a required varint at field 4.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"hp_ratio", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint hp_ratio
        {
            get { return _hp_ratio; }
            set { _hp_ratio = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
