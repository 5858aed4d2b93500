/*
 * Pairs a required unsigned base_id (tag 1) with a required unsigned num (tag 2) in the
 * protobuf-net message pb_offline_rob_fragment. Both are varints, and unknown tags are kept in
 * extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="pb_offline_rob_fragment")]
		public class pb_offline_rob_fragment : global::ProtoBuf.IExtensible
		{
			private uint _base_id;
			private uint _num;
			private global::ProtoBuf.IExtension extensionObject;
			public pb_offline_rob_fragment() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint base_id
					{
						get { return _base_id; }
						set { _base_id = value; }
					}
		/// <summary>
		/// num is a varint after the key 0x10 and is written even when it is 0. Because the type is
		/// uint, negative counts cannot be represented.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint num
					{
						get { return _num; }
						set { _num = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
