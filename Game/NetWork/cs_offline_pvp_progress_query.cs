/*
 * Carries a required flag and an optional progress type as varint fields 1 and 2, so both
 * protobuf-net presence rules appear side by side.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"cs_offline_pvp_progress_query")]
    public class cs_offline_pvp_progress_query : ProtoBuf.IExtensible
    {
        public cs_offline_pvp_progress_query() {}

        private uint _flag;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private uint _progress_type = default(uint);
        /// <summary>
        /// Optional with DefaultValue 0: protobuf-net omits field 2 when the value is 0, and a
        /// message without it reads back as 0, so 0 and absent look the same; a value of 5 is
        /// written as 10 05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"progress_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint progress_type
        {
            get { return _progress_type; }
            set { _progress_type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
