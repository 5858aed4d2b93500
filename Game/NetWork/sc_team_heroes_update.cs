/*
 * Defines one protobuf-net message, sc_team_heroes_update, whose only field is a network.hero
 * written as a length-prefixed nested message under field number 1.
 */
using UnityEngine;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"sc_team_heroes_update")]
	public class sc_team_heroes_update : IExtensible
	{
		
		private network.hero _hero;
		[ProtoMember(1, IsRequired = true, Name = @"hero", DataFormat = DataFormat.Default)]
		public network.hero hero
		{
			get { return _hero; }
			set { _hero = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
