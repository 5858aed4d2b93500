/*
 * Defines sc_tuitu_update, which sends four required progress numbers, two optional nightmare
 * numbers and a repeated list of pb_tuitu_star id-and-star pairs. System.ComponentModel is
 * imported for DefaultValue, which marks 0 as the default of the optional fields so protobuf-net
 * can leave them out.
 */
using UnityEngine;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"sc_tuitu_update")]
	public class sc_tuitu_update : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		
		/// <summary>
		/// Required, so it is written even when 0; field numbers 1 through 4 are always present in
		/// a serialized message.
		/// </summary>
		private uint _tuitu_cls;
		[ProtoMember(2, IsRequired = true, Name = @"tuitu_cls", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_cls
		{
			get { return _tuitu_cls; }
			set { _tuitu_cls = value; }
		}
		
		private uint _elite_tuitu_id;
		[ProtoMember(3, IsRequired = true, Name = @"elite_tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint elite_tuitu_id
		{
			get { return _elite_tuitu_id; }
			set { _elite_tuitu_id = value; }
		}
		
		private uint _elite_passed_cls;
		[ProtoMember(4, IsRequired = true, Name = @"elite_passed_cls", DataFormat = DataFormat.TwosComplement)]
		public uint elite_passed_cls
		{
			get { return _elite_passed_cls; }
			set { _elite_passed_cls = value; }
		}
		
		private uint _nightmare_tuitu_id = default(uint);
		/// <summary>
		/// Optional with a default of 0: a value of 0 is not written, and a missing field reads
		/// back as 0, so absent and zero cannot be told apart.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = @"nightmare_tuitu_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint nightmare_tuitu_id
		{
			get { return _nightmare_tuitu_id; }
			set { _nightmare_tuitu_id = value; }
		}
		
		private uint _nightmare_cls = default(uint);
		/// <summary>
		/// Follows the same rule as nightmare_tuitu_id: leaving it at 0 drops field 6 from the
		/// output entirely.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"nightmare_cls", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint nightmare_cls
		{
			get { return _nightmare_cls; }
			set { _nightmare_cls = value; }
		}
		/// <summary>
		/// A readonly list with no setter; reading into an existing instance appends stars after
		/// any entries already present.
		/// </summary>
		private readonly List<network.pb_tuitu_star> _star_list = new List<network.pb_tuitu_star>();
		[ProtoMember(7, Name = @"star_list", DataFormat = DataFormat.Default)]
		public List<network.pb_tuitu_star> star_list
		{
			get { return _star_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Its two required varints are written even when star is 0, so a zero-star entry is still sent
	/// as an explicit pair.
	/// </summary>
	[Serializable, ProtoContract(Name = @"pb_tuitu_star")]
	public class pb_tuitu_star : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		
		private uint _star;
		[ProtoMember(2, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
		public uint star
		{
			get { return _star; }
			set { _star = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
