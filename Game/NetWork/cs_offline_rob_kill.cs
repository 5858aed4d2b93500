/*
 * Holds the protobuf-net message cs_offline_rob_kill: a required string hero_uuid at tag 1 and a
 * required unsigned total_hurt_value at tag 2. Any unrecognised tags are stored in
 * extensionObject, so they survive a read-then-write round trip.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_offline_rob_kill")]
		public class cs_offline_rob_kill : global::ProtoBuf.IExtensible
		{
			private string _hero_uuid;
			private uint _total_hurt_value;
			private global::ProtoBuf.IExtension extensionObject;
			public cs_offline_rob_kill() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="hero_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string hero_uuid
					{
						get { return _hero_uuid; }
						set { _hero_uuid = value; }
					}
		/// <summary>
		/// Written as a varint after the one-byte key 0x10, which is (2&lt;&lt;3)|0. A value of
		/// 1000 becomes 0xE8 0x07, so the field costs three bytes in total.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="total_hurt_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint total_hurt_value
					{
						get { return _total_hurt_value; }
						set { _total_hurt_value = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
