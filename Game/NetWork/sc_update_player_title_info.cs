/*
 * Defines the protobuf-net messages about player titles. pb_player_title describes one title with
 * an id, name, icon string and flag. sc_update_player_title_info carries an id and a repeated list
 * of those titles. cs_player_title_choose sends a single id, and sc_player_title_choose_back
 * carries an id with a result number.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"pb_player_title")]
	public class pb_player_title : IExtensible
	{
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Strings are written as length-prefixed UTF-8, unlike the byte-array text in sc_tips,
		/// which is left undecoded.
		/// </summary>
		private string _name;
		[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private string _icon;
		[ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		/// <summary>
		/// A required varint, so a flag of 0 is still written as two bytes (tag 0x20 and value
		/// 0x00).
		/// </summary>
		private uint _flag;
		[ProtoMember(4, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the id, without the name or icon that pb_player_title carries.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_player_title_choose")]
	public class cs_player_title_choose : IExtensible
	{
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both fields are required, so a result of 0 is sent explicitly rather than being left out.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_player_title_choose_back")]
	public class sc_player_title_choose_back : IExtensible
	{
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private uint _result;
		[ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"sc_update_player_title_info")]
	public class sc_update_player_title_info : IExtensible
	{
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Repeated and readonly; each title is written as a separate field-2 sub-message, and an
		/// empty list adds no bytes after the id.
		/// </summary>
		private readonly List<network.pb_player_title> _all_list = new List<network.pb_player_title>();
		[ProtoMember(2, Name = @"all_list", DataFormat = DataFormat.Default)]
		public List<network.pb_player_title> all_list
		{
			get { return _all_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
