/*
 * Carries two collections of pb_offline_pvp_battle_score entries, one per side, as repeated
 * protobuf fields 1 and 2. Both lists exist from construction, so callers fill them with Add
 * rather than assigning new lists.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_end")]
    public class cs_offline_pvp_end : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_end() {}

        /// <summary>
        /// Readonly with no setter, so the list is never null; protobuf-net adds decoded items into
        /// this same instance, and an empty list writes nothing for field 1.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_offline_pvp_battle_score> _scores_a = new System.Collections.Generic.List<network.pb_offline_pvp_battle_score>();
        [ProtoBuf.ProtoMember(1, Name = @"scores_a", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_battle_score> scores_a
        {
            get { return _scores_a; }
        }

        private readonly System.Collections.Generic.List<network.pb_offline_pvp_battle_score> _scores_b = new System.Collections.Generic.List<network.pb_offline_pvp_battle_score>();
        [ProtoBuf.ProtoMember(2, Name = @"scores_b", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_battle_score> scores_b
        {
            get { return _scores_b; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
