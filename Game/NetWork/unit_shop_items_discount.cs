/*
 * A protobuf-net contract that pairs a goods id (tag 1, always written as a varint) with a
 * repeated list of discount entries (tag 2).
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
	/// <summary>
	/// The discounts of one shop good, as sc_shop_items_discount lists them.
	/// </summary>
	[Serializable, ProtoContract(Name="unit_shop_items_discount")]
	public class unit_shop_items_discount : IExtensible
	{
		private uint _goods_id;

		/// <summary>
		/// Readonly and getter-only, so decoding appends into this list; it is never null, and an
		/// empty list writes nothing.
		/// </summary>
		private readonly List<shop_items_discount_info> _shop_items_discount_info_s = new List<shop_items_discount_info>();

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="goods_id", DataFormat=DataFormat.TwosComplement)]
		public uint goods_id
		{
			get { return this._goods_id; }
			set { this._goods_id = value; }
		}

		[ProtoMember(2, Name="shop_items_discount_info_s", DataFormat=DataFormat.Default)]
		public List<shop_items_discount_info> shop_items_discount_info_s
		{
			get { return this._shop_items_discount_info_s; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
