/*
 * Wraps one mail identifier as a protobuf-net message; peers match it by the name given in
 * ProtoContract, not by the C# class name.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_battle_score_query")]
    public class cs_offline_pvp_battle_score_query : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_battle_score_query() {}

        private string _mail_id;
        /// <summary>
        /// Field number 1 is the wire identity, so the property can be renamed freely, but changing
        /// the number breaks every peer reading this message.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mail_id", DataFormat = ProtoBuf.DataFormat.Default)]
        public string mail_id
        {
            get { return _mail_id; }
            set { _mail_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
