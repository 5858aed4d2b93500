/*
 * Protobuf-net contract with the same shape as mail_common_hero: a required ulong item_id under
 * tag 1 and a required uint count under tag 2.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="mail_common_item")]
	public class mail_common_item : IExtensible
	{
		private ulong _item_id;

		private uint _count;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="item_id", DataFormat=DataFormat.TwosComplement)]
		public ulong item_id
		{
			get
			{
				return this._item_id;
			}
			set
			{
				this._item_id = value;
			}
		}

		/// <summary>
		/// Required, so a count of zero is still written as the tag byte followed by a single zero
		/// byte.
		/// </summary>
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
