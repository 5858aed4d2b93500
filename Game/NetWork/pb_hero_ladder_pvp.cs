/*
 * Protobuf-net contract for one element of the list in cs_ladder_choose_hero: a required string
 * uuid under tag 1 and a required uint pos under tag 2.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="pb_hero_ladder_pvp")]
	public class pb_hero_ladder_pvp : IExtensible
	{
		private string _uuid;

		private uint _pos;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
		public string uuid
		{
			get
			{
				return this._uuid;
			}
			set
			{
				this._uuid = value;
			}
		}

		/// <summary>
		/// pos is a plain varint, so any uint up to 4294967295 round-trips; no range check is made
		/// here.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
		public uint pos
		{
			get
			{
				return this._pos;
			}
			set
			{
				this._pos = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
