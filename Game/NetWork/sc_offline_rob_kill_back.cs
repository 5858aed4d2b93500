/*
 * Holds one required string, hero_uuid, at tag 1 as the protobuf-net message
 * sc_offline_rob_kill_back. Unrecognised tags are kept in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_offline_rob_kill_back")]
		public class sc_offline_rob_kill_back : global::ProtoBuf.IExtensible
		{
			private string _hero_uuid;
			private global::ProtoBuf.IExtension extensionObject;
			public sc_offline_rob_kill_back() {}
		
		/// <summary>
		/// Key 0x0A followed by a length prefix and the string bytes. For a 36-character ASCII
		/// string, that is 1 + 1 + 36 = 38 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="hero_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string hero_uuid
					{
						get { return _hero_uuid; }
						set { _hero_uuid = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
