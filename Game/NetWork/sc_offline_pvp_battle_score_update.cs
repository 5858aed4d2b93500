/*
 * Pairs an unsigned result with the same two per-side lists of pb_offline_pvp_battle_score that
 * cs_offline_pvp_end carries, but moved to fields 2 and 3 because result takes field 1. The lists
 * therefore have to be copied element by element, not matched by field number.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_battle_score_update")]
    public class sc_offline_pvp_battle_score_update : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_battle_score_update() {}

        /// <summary>
        /// Result is a required varint and is written even when 0, as 08 00; this class does not
        /// define what its values mean.
        /// </summary>
        private uint _result;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Both lists are readonly and never null; to send scores, add items to them rather than
        /// assigning a new list.
        /// </summary>
        private readonly System.Collections.Generic.List<network.pb_offline_pvp_battle_score> _scores_a = new System.Collections.Generic.List<network.pb_offline_pvp_battle_score>();
        [ProtoBuf.ProtoMember(2, Name = @"scores_a", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_battle_score> scores_a
        {
            get { return _scores_a; }
        }

        private readonly System.Collections.Generic.List<network.pb_offline_pvp_battle_score> _scores_b = new System.Collections.Generic.List<network.pb_offline_pvp_battle_score>();
        [ProtoBuf.ProtoMember(3, Name = @"scores_b", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<network.pb_offline_pvp_battle_score> scores_b
        {
            get { return _scores_b; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
