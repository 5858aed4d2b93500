/*
 * Protobuf-net contract pairing a required player_uuid string under tag 1 with a repeated list of
 * pb_hero_ladder_pvp_info entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_update_ladder_hero_in_war")]
	public class sc_update_ladder_hero_in_war : IExtensible
	{
		private string _player_uuid;

		/// <summary>
		/// Readonly and never null. Protobuf-net appends each tag-2 entry it reads, and an empty
		/// list writes nothing.
		/// </summary>
		private readonly List<pb_hero_ladder_pvp_info> _list = new List<pb_hero_ladder_pvp_info>();

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
		public string player_uuid
		{
			get
			{
				return this._player_uuid;
			}
			set
			{
				this._player_uuid = value;
			}
		}

		[ProtoMember(2, Name="list", DataFormat=DataFormat.Default)]
		public List<pb_hero_ladder_pvp_info> list
		{
			get
			{
				return this._list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
