/*
 * Protobuf-net contract holding one required uint, flag, written as a varint under tag 1; because
 * it is required, it is written even when zero.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_enter_notice")]
	public class sc_enter_notice : IExtensible
	{
		private uint _flag;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
		public uint flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				this._flag = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
