/*
 * Wraps three required unsigned values, last_rob_time, rob_times and protect_time, at tags 1 to 3
 * in the protobuf-net message sc_offline_rob_update. Each is a varint, and unknown tags are kept
 * in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_offline_rob_update")]
		public class sc_offline_rob_update : global::ProtoBuf.IExtensible
		{
			private uint _last_rob_time;
			private uint _rob_times;
			private uint _protect_time;
			private global::ProtoBuf.IExtension extensionObject;
			public sc_offline_rob_update() {}
		
		/// <summary>
		/// The varint size grows with the value: below 128 takes one byte, and values from 2^28
		/// upward take five. The one-byte key comes on top of that.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="last_rob_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint last_rob_time
					{
						get { return _last_rob_time; }
						set { _last_rob_time = value; }
					}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="rob_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint rob_times
					{
						get { return _rob_times; }
						set { _rob_times = value; }
					}
		/// <summary>
		/// protect_time uses key 0x18. Because the field is required, 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="protect_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint protect_time
					{
						get { return _protect_time; }
						set { _protect_time = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
