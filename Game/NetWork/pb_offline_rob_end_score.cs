/*
 * Defines the protobuf-net message pb_offline_rob_end_score: one hero's entry, made of eight
 * required fields in the same tag order and encodings as pb_offline_pvp_battle_score.
 * sc_offline_rob_end_back uses it as the element type of both its scores_self and scores_obj
 * lists. Unknown tags are preserved in extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="pb_offline_rob_end_score")]
		public class pb_offline_rob_end_score : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Because all eight fields are required, each entry always writes eight keys, even
			/// when every uint is 0 and both strings are empty.
			/// </summary>
			private string _hero_uuid;
			private uint _hero_base_id;
			private string _icon;
			private uint _star;
			private uint _level;
			private uint _level_trengthen;
			private uint _phase;
			private uint _fight_score;
			private global::ProtoBuf.IExtension extensionObject;
			public pb_offline_rob_end_score() {}
		
		/// <summary>
		/// A string with key 0x0A. When the field is missing on read, _hero_uuid keeps its initial
		/// value of null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="hero_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string hero_uuid
					{
						get { return _hero_uuid; }
						set { _hero_uuid = value; }
					}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hero_base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint hero_base_id
					{
						get { return _hero_base_id; }
						set { _hero_base_id = value; }
					}
		/// <summary>
		/// icon is sent as length-prefixed text under key 0x1A.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string icon
					{
						get { return _icon; }
						set { _icon = value; }
					}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint star
					{
						get { return _star; }
						set { _star = value; }
					}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint level
					{
						get { return _level; }
						set { _level = value; }
					}
		/// <summary>
		/// Tag 6, written as key 0x30 plus a varint. Keep the spelling level_trengthen as it is,
		/// because Name sets the contract member name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="level_trengthen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint level_trengthen
					{
						get { return _level_trengthen; }
						set { _level_trengthen = value; }
					}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint phase
					{
						get { return _phase; }
						set { _phase = value; }
					}
		/// <summary>
		/// Key 0x40. For example, a fight_score of 200 is written as 0x40 0xC8 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="fight_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint fight_score
					{
						get { return _fight_score; }
						set { _fight_score = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
