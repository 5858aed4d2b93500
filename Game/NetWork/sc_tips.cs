/*
 * Defines the protobuf-net message sc_tips, which has a varint type number and a byte array
 * payload. Both fields are marked required, so both are written even when type is 0.
 */
using UnityEngine;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"sc_tips")]
	public class sc_tips : IExtensible
	{
		
		private uint _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		private byte[] _text;
		/// <summary>
		/// Kept as raw bytes, so deserialization does no string decoding; any text encoding is left
		/// to the code that reads this property.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"text", DataFormat = DataFormat.Default)]
		public byte[] text
		{
			get { return _text; }
			set { _text = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
