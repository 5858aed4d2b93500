/*
 * Defines the chapter messages. pb_chapter_star_unit_status pairs a star value with a status, and
 * pb_chapter_unit groups a chapter number with a repeated list of those pairs. sc_chapter_s
 * carries a repeated list of chapter units, while sc_add_chapter carries a single one. The data
 * nests three levels deep, and each inner message goes on the wire as a length-prefixed
 * sub-message.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"pb_chapter_star_unit_status")]
	public class pb_chapter_star_unit_status : IExtensible
	{
		
		/// <summary>
		/// Both fields are required varints, so a unit with star 0 and status 0 still takes four
		/// bytes on the wire: a tag and a value for each.
		/// </summary>
		private uint _star;
		[ProtoMember(1, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
		public uint star
		{
			get { return _star; }
			set { _star = value; }
		}
		
		private uint _status;
		[ProtoMember(2, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"pb_chapter_unit")]
	public class pb_chapter_unit : IExtensible
	{
		
		private uint _chapter;
		/// <summary>
		/// Declared before chapter, but the wire order follows the ProtoMember numbers, so chapter
		/// (1) is still written before this list (2).
		/// </summary>
		private readonly List<network.pb_chapter_star_unit_status> _chapter_star_unit_status_s = new List<network.pb_chapter_star_unit_status>();
		[ProtoMember(1, IsRequired = true, Name = @"chapter", DataFormat = DataFormat.TwosComplement)]
		public uint chapter
		{
			get { return _chapter; }
			set { _chapter = value; }
		}
		[ProtoMember(2, Name = @"chapter_star_unit_status_s", DataFormat = DataFormat.Default)]
		public List<network.pb_chapter_star_unit_status> chapter_star_unit_status_s
		{
			get { return _chapter_star_unit_status_s; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"sc_chapter_s")]
	public class sc_chapter_s : IExtensible
	{
		
		/// <summary>
		/// Each pb_chapter_unit is written as its own field-1 entry; reading into an existing
		/// instance appends after the units already in this list.
		/// </summary>
		private readonly List<network.pb_chapter_unit> _chapter_unit_s = new List<network.pb_chapter_unit>();
		[ProtoMember(1, Name = @"chapter_unit_s", DataFormat = DataFormat.Default)]
		public List<network.pb_chapter_unit> chapter_unit_s
		{
			get { return _chapter_unit_s; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"sc_add_chapter")]
	public class sc_add_chapter : IExtensible
	{
		
		/// <summary>
		/// Holds one chapter unit rather than a list, using the same pb_chapter_unit layout that
		/// sc_chapter_s repeats.
		/// </summary>
		private network.pb_chapter_unit _chapter_unit;
		[ProtoMember(1, IsRequired = true, Name = @"chapter_unit", DataFormat = DataFormat.Default)]
		public network.pb_chapter_unit chapter_unit
		{
			get { return _chapter_unit; }
			set { _chapter_unit = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
