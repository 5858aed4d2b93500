/*
 * Wraps a repeated list of unsigned ids as the protobuf-net message cs_player_guide_record. The
 * list is created with the object and exposed without a setter, so callers add to it in place.
 * Unknown tags go to extensionObject.
 */
using System;
		using System.Collections.Generic;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_player_guide_record")]
		public class cs_player_guide_record : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// The list is readonly and created up front, so id is never null. Deserialization
			/// appends to this same list rather than replacing it.
			/// </summary>
			private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
			private global::ProtoBuf.IExtension extensionObject;
			public cs_player_guide_record() {}
		
		/// <summary>
		/// The ids are not packed: each one is written as its own key 0x08 plus a varint. For
		/// example, [1, 2, 300] produces 08 01, 08 02 and 08 AC 02, which is 7 bytes. An empty list
		/// writes nothing.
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
