/*
 * Wraps a single required unsigned base_id (tag 1) as the protobuf-net message
 * cs_offline_rob_object_query, with extensionObject keeping any unknown tags.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_offline_rob_object_query")]
		public class cs_offline_rob_object_query : global::ProtoBuf.IExtensible
		{
			private uint _base_id;
			private global::ProtoBuf.IExtension extensionObject;
			public cs_offline_rob_object_query() {}
		
		/// <summary>
		/// Key byte 0x08, then a varint. Because the field is required, base_id = 0 is still
		/// written, as 0x08 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint base_id
					{
						get { return _base_id; }
						set { _base_id = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
