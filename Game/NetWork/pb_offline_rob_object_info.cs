/*
 * Carries the protobuf-net message pb_offline_rob_object_info with five required fields:
 * player_uuid and player_icon as strings, player_name as raw bytes, player_level as a varint uint,
 * and success_rate as a fixed four-byte float. sc_offline_rob_object_update sends it as the
 * element type of obj_info_list.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="pb_offline_rob_object_info")]
		public class pb_offline_rob_object_info : global::ProtoBuf.IExtensible
		{
			private string _player_uuid;
			private byte[] _player_name;
			private string _player_icon;
			private uint _player_level;
			private float _success_rate;
			private global::ProtoBuf.IExtension extensionObject;
			public pb_offline_rob_object_info() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string player_uuid
					{
						get { return _player_uuid; }
						set { _player_uuid = value; }
					}
		/// <summary>
		/// player_name is a byte array rather than a string. It is copied as length-delimited bytes
		/// under key 0x12, and decoding it is up to the code that reads it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] player_name
					{
						get { return _player_name; }
						set { _player_name = value; }
					}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="player_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string player_icon
					{
						get { return _player_icon; }
						set { _player_icon = value; }
					}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint player_level
					{
						get { return _player_level; }
						set { _player_level = value; }
					}
		/// <summary>
		/// FixedSize writes the float as four little-endian IEEE 754 bytes after the key 0x2D,
		/// which is (5&lt;&lt;3)|5. The field therefore always takes five bytes, whatever its
		/// value, including 0.0 and NaN.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="success_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
					public float success_rate
					{
						get { return _success_rate; }
						set { _success_rate = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
