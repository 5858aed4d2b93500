/*
 * Describes the protobuf-net message cs_player_chat. It has three required fields (flag, content,
 * obj_player_uuid) and two optional ones (sounds, sound_id). The optional fields are left out of
 * the output while they equal their declared defaults, so a text-only message carries only tags 1
 * to 3. Unknown tags are kept in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_player_chat")]
		public class cs_player_chat : global::ProtoBuf.IExtensible
		{
			private uint _flag;
			private byte[] _content;
			private string _obj_player_uuid;
			private byte[] _sounds;
			/// <summary>
			/// Starting at string.Empty matches the DefaultValue("") on sound_id. An instance whose
			/// sound_id is never set therefore omits tag 5, instead of sending an empty string.
			/// </summary>
			private string _sound_id = string.Empty;
			private global::ProtoBuf.IExtension extensionObject;
			public cs_player_chat() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint flag
					{
						get { return _flag; }
						set { _flag = value; }
					}
		/// <summary>
		/// content is raw bytes rather than a string. The serializer copies it as length-prefixed
		/// data (key 0x12), and turning it into text is left to the code that reads it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public byte[] content
					{
						get { return _content; }
						set { _content = value; }
					}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="obj_player_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string obj_player_uuid
					{
						get { return _obj_player_uuid; }
						set { _obj_player_uuid = value; }
					}
			/// <summary>
			/// DefaultValue(null) together with the unset field means sounds is written only once a
			/// non-null array is assigned. When tag 5 is absent on read, the property stays null.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="sounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
					public byte[] sounds
					{
						get { return _sounds; }
						set { _sounds = value; }
					}
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="sound_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
