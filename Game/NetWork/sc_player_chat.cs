/*
 * Defines the protobuf-net message sc_player_chat. It has seven required fields (flag, content,
 * player_uuid, player_name, des_player_uuid, des_player_name, job_id) and four optional ones
 * (title_icon, player_icon, time, sound_id). The optional fields are left out of the output while
 * they equal their declared defaults. Several fields are byte arrays rather than strings, so
 * interpreting them is left to the caller. Unknown tags are kept in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_player_chat")]
		public class sc_player_chat : global::ProtoBuf.IExtensible
		{
			private uint _flag;
			private byte[] _content;
			private string _player_uuid;
			private byte[] _player_name;
			private byte[] _title_icon;
			private byte[] _des_player_uuid;
			private byte[] _des_player_name;
			private uint _job_id;
			/// <summary>
			/// These three strings start as string.Empty to match their DefaultValue(""). If they
			/// are never assigned, tags 9, 10 and 11 are skipped when writing.
			/// </summary>
			private string _player_icon = string.Empty;
			private string _time = string.Empty;
			private string _sound_id = string.Empty;
			private global::ProtoBuf.IExtension extensionObject;
			public sc_player_chat() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint flag
					{
						get { return _flag; }
						set { _flag = value; }
					}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] content
					{
						get { return _content; }
						set { _content = value; }
					}
		/// <summary>
		/// player_uuid is a string here, while des_player_uuid at tag 6 is a byte array. The two
		/// need different handling when compared or displayed.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="player_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string player_uuid
					{
						get { return _player_uuid; }
						set { _player_uuid = value; }
					}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] player_name
					{
						get { return _player_name; }
						set { _player_name = value; }
					}
			/// <summary>
			/// title_icon is the only optional byte array. It stays null, and is not written, until
			/// an array is assigned. When tag 5 is absent on read, the property stays null.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="title_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
					public byte[] title_icon
					{
						get { return _title_icon; }
						set { _title_icon = value; }
					}
		/// <summary>
		/// Required length-delimited bytes under key 0x32, copied as-is. An empty array is still
		/// sent, as 0x32 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="des_player_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] des_player_uuid
					{
						get { return _des_player_uuid; }
						set { _des_player_uuid = value; }
					}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="des_player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] des_player_name
					{
						get { return _des_player_name; }
						set { _des_player_name = value; }
					}
		/// <summary>
		/// job_id is a required varint with key 0x40. For example, 12 is written as 0x40 0x0C.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint job_id
					{
						get { return _job_id; }
						set { _job_id = value; }
					}
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="player_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
					[global::System.ComponentModel.DefaultValue("")]
					public string player_icon
					{
						get { return _player_icon; }
						set { _player_icon = value; }
					}
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="time", DataFormat = global::ProtoBuf.DataFormat.Default)]
					[global::System.ComponentModel.DefaultValue("")]
					public string time
					{
						get { return _time; }
						set { _time = value; }
					}
			/// <summary>
			/// Tag 11 still fits in a one-byte key: (11&lt;&lt;3)|2 = 90, or 0x5A. Tags up to 15
			/// keep single-byte keys, and tag 16 and above would need two.
			/// </summary>
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="sound_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
					[global::System.ComponentModel.DefaultValue("")]
					public string sound_id
					{
						get { return _sound_id; }
						set { _sound_id = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
