/*
 * Defines three protobuf-net messages around tuitu ids. cs_tuitu_enter carries an id and a flag,
 * and sc_tuitu_enter_back carries only an id. sc_tuitu_enter_back_guide adds a repeated list of
 * network.hero. Each class keeps an extension object, so fields it does not declare survive a
 * read-and-write round trip.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"cs_tuitu_enter")]
	public class cs_tuitu_enter : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		
		/// <summary>
		/// A bool with the default format goes on the wire as a varint 0 or 1, and because it is
		/// required, false is written too.
		/// </summary>
		private bool _is_stick;
		[ProtoMember(2, IsRequired = true, Name = @"is_stick", DataFormat = DataFormat.Default)]
		public bool is_stick
		{
			get { return _is_stick; }
			set { _is_stick = value; }
		}
		/// <summary>
		/// Filled lazily by Extensible.GetExtensionObject, which creates the store only when
		/// createIfMissing is true; it holds unknown fields from the wire.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"sc_tuitu_enter_back")]
	public class sc_tuitu_enter_back : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"sc_tuitu_enter_back_guide")]
	public class sc_tuitu_enter_back_guide : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		/// <summary>
		/// Readonly and exposed without a setter, so the list is never null; protobuf-net adds
		/// decoded heroes into this same instance instead of replacing it.
		/// </summary>
		private readonly List<network.hero> _list = new List<network.hero>();
		/// <summary>
		/// A repeated field has no IsRequired, so an empty list writes nothing and reads back as an
		/// empty list.
		/// </summary>
		[ProtoMember(2, Name = @"list", DataFormat = DataFormat.Default)]
		public List<network.hero> list
		{
			get { return _list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
