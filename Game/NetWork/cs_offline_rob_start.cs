/*
 * Builds the protobuf-net message cs_offline_rob_start from three required fields: player_uuid
 * (string, tag 1), base_id (varint uint, tag 2) and is_skip (bool, tag 3). Unknown tags are
 * preserved in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_offline_rob_start")]
		public class cs_offline_rob_start : global::ProtoBuf.IExtensible
		{
			private string _player_uuid;
			private uint _base_id;
			private bool _is_skip;
			private global::ProtoBuf.IExtension extensionObject;
			public cs_offline_rob_start() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string player_uuid
					{
						get { return _player_uuid; }
						set { _player_uuid = value; }
					}
		/// <summary>
		/// base_id is a varint after the key 0x10. Values below 128 fit in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint base_id
					{
						get { return _base_id; }
						set { _base_id = value; }
					}
		/// <summary>
		/// A bool goes on the wire as a varint 0 or 1 after the key 0x18. Because the field is
		/// required, false is still sent, as 0x18 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="is_skip", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public bool is_skip
					{
						get { return _is_skip; }
						set { _is_skip = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
