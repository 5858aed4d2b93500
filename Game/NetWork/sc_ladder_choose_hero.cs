/*
 * Protobuf-net contract with a single required uint result under tag 1. It is encoded as a plain
 * varint and written even when zero; unknown fields go to the extension object.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_ladder_choose_hero")]
	public class sc_ladder_choose_hero : IExtensible
	{
		private uint _result;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public uint result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
