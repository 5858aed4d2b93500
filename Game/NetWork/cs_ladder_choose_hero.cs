/*
 * Message contract carrying a repeated list of pb_hero_ladder_pvp entries under tag 1, read and
 * written by protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="cs_ladder_choose_hero")]
	public class cs_ladder_choose_hero : IExtensible
	{
		private readonly List<pb_hero_ladder_pvp> _list = new List<pb_hero_ladder_pvp>();

		private IExtension extensionObject;

		/// <summary>
		/// Get-only: protobuf-net adds entries to the existing list on read, so callers fill this
		/// list rather than assign a new one.
		/// </summary>
		[ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
		public List<pb_hero_ladder_pvp> list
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
