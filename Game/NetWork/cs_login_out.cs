/*
 * Empty protobuf-net contract: it declares no fields, so its body is empty unless the extension
 * object holds unknown fields.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="cs_login_out")]
	public class cs_login_out : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
