/*
 * Holds one required unsigned id at tag 1 as the protobuf-net message sc_player_plot_update. Its
 * wire layout matches cs_player_plot_record, and unknown tags are kept in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_player_plot_update")]
		public class sc_player_plot_update : global::ProtoBuf.IExtensible
		{
			private uint _id;
			private global::ProtoBuf.IExtension extensionObject;
			public sc_player_plot_update() {}
		
		/// <summary>
		/// Written as key 0x08 plus a varint, even when it is 0. For example, id 130 becomes 0x08
		/// 0x82 0x01.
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
