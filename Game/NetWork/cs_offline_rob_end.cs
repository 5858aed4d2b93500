/*
 * Defines cs_offline_rob_end, a protobuf-net message with no fields of its own. A new instance
 * serializes to zero bytes; only unknown tags held in extensionObject after a read would add any
 * bytes on a write.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_offline_rob_end")]
		public class cs_offline_rob_end : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension extensionObject;
			public cs_offline_rob_end() {}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
