/*
 * Groups five required unsigned counters into one protobuf-net message, each a varint at fields 1
 * to 5 and written even when 0.
 */
namespace network
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"sc_offline_pvp_update")]
    public class sc_offline_pvp_update : ProtoBuf.IExtensible
    {
        public sc_offline_pvp_update() {}

        private uint _honor;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"honor", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private uint _rank;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// left_times and total_times are sent separately, and nothing in this class keeps
        /// left_times at or below total_times.
        /// </summary>
        private uint _left_times;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"left_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint left_times
        {
            get { return _left_times; }
            set { _left_times = value; }
        }
        /// <summary>
        /// cd_time is a bare uint, and this class fixes no unit for it.
        /// </summary>
        private uint _cd_time;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"cd_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint cd_time
        {
            get { return _cd_time; }
            set { _cd_time = value; }
        }
        private uint _total_times;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"total_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint total_times
        {
            get { return _total_times; }
            set { _total_times = value; }
        }
        /// <summary>
        /// Fields this class does not declare are kept in the extension object, which is created on
        /// first request when createIfMissing is true, so they survive a decode followed by a
        /// re-encode.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
