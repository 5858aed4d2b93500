/*
 * Forms the protobuf-net message sc_player_sys_notice from a required flag (varint uint), required
 * content (raw bytes) and an optional is_show (varint uint). is_show is omitted while it is 0.
 * Unknown tags are preserved in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_player_sys_notice")]
		public class sc_player_sys_notice : global::ProtoBuf.IExtensible
		{
			private uint _flag;
			private byte[] _content;
			private uint _is_show;
			private global::ProtoBuf.IExtension extensionObject;
			public sc_player_sys_notice() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint flag
					{
						get { return _flag; }
						set { _flag = value; }
					}
		/// <summary>
		/// content is raw bytes under key 0x12. The message leaves any text decoding to the reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] content
					{
						get { return _content; }
						set { _content = value; }
					}
			/// <summary>
			/// Optional with a default of 0. is_show = 0 is not written, and a missing tag reads
			/// back as 0, so the two cases cannot be told apart. is_show = 1 is written as 0x18
			/// 0x01.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="is_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
					public uint is_show
					{
						get { return _is_show; }
						set { _is_show = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
