/*
 * Defines sc_offline_rob_object_update, a protobuf-net message whose only content is a repeated
 * list of pb_offline_rob_object_info. The list exists from construction and has no setter. Unknown
 * tags are stored in extensionObject.
 */
using System;
		using System.Collections.Generic;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_offline_rob_object_update")]
		public class sc_offline_rob_object_update : global::ProtoBuf.IExtensible
		{
			private readonly global::System.Collections.Generic.List<pb_offline_rob_object_info> _obj_info_list = new global::System.Collections.Generic.List<pb_offline_rob_object_info>();
			private global::ProtoBuf.IExtension extensionObject;
			public sc_offline_rob_object_update() {}
		
		/// <summary>
		/// Each element is a separate length-delimited sub-message under key 0x0A. Three entries
		/// produce three such records, and zero entries produce no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="obj_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pb_offline_rob_object_info> obj_info_list
				{
					get { return _obj_info_list; }
				}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
