/*
 * Carries a repeated list of unsigned ids as the protobuf-net message sc_player_guide_update. Its
 * layout matches cs_player_guide_record, so bytes from one can be read as the other. The list is
 * created with the object and filled in place. Unknown tags go to extensionObject.
 */
using System;
		using System.Collections.Generic;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_player_guide_update")]
		public class sc_player_guide_update : global::ProtoBuf.IExtensible
		{
			private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
			private global::ProtoBuf.IExtension extensionObject;
			public sc_player_guide_update() {}
		
		/// <summary>
		/// Not packed: each id gets its own 0x08 key, so five ids below 128 take 10 bytes. Reading
		/// into an existing instance appends to the list rather than replacing it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> id
				{
					get { return _id; }
				}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
