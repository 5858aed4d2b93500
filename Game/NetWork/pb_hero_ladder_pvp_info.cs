/*
 * Protobuf-net contract for one element of the list in sc_update_ladder_hero_in_war, pairing a
 * required pos varint under tag 1 with a hero message under tag 2.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="pb_hero_ladder_pvp_info")]
	public class pb_hero_ladder_pvp_info : IExtensible
	{
		private uint _pos;

		private hero _hero_info;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// hero is embedded as a length-prefixed sub-message. The property holds a reference, which
		/// is null until it is set or read from the wire.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="hero_info", DataFormat=DataFormat.Default)]
		public hero hero_info
		{
			get
			{
				return this._hero_info;
			}
			set
			{
				this._hero_info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
