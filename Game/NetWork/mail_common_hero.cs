/*
 * Protobuf-net contract pairing a ulong hero_id under tag 1 with a uint count under tag 2; both
 * are required and both are plain varints.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="mail_common_hero")]
	public class mail_common_hero : IExtensible
	{
		private ulong _hero_id;

		private uint _count;

		private IExtension extensionObject;

		/// <summary>
		/// A ulong varint can need up to ten bytes; values below 128 fit in one.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="hero_id", DataFormat=DataFormat.TwosComplement)]
		public ulong hero_id
		{
			get
			{
				return this._hero_id;
			}
			set
			{
				this._hero_id = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
		public uint count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
