/*
 * Holds one required unsigned id at tag 1 as the protobuf-net message cs_player_plot_record, with
 * unknown tags kept in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_player_plot_record")]
		public class cs_player_plot_record : global::ProtoBuf.IExtensible
		{
			private uint _id;
			private global::ProtoBuf.IExtension extensionObject;
			public cs_player_plot_record() {}
		
		/// <summary>
		/// Always written, even when it is 0, as key 0x08 followed by a varint. For example, id 5
		/// becomes 0x08 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint id
					{
						get { return _id; }
						set { _id = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
