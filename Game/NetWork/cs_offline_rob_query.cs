/*
 * Declares cs_offline_rob_query, a field-less protobuf-net message. Its serialized body is empty
 * unless unknown tags were captured in extensionObject while reading.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_offline_rob_query")]
		public class cs_offline_rob_query : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension extensionObject;
			public cs_offline_rob_query() {}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
