/*
 * Protobuf-net contract with no declared fields; its body is empty unless the extension object
 * holds fields read from the wire.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_login_proto_complete")]
	public class sc_login_proto_complete : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
