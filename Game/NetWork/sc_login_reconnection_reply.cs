/*
 * Protobuf-net contract of three required fields: a uint result under tag 1 and the byte arrays
 * reason and proto_key under tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_login_reconnection_reply")]
	public class sc_login_reconnection_reply : IExtensible
	{
		private uint _result;

		private byte[] _reason;

		private byte[] _proto_key;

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

		[ProtoMember(2, IsRequired=true, Name="reason", DataFormat=DataFormat.Default)]
		public byte[] reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				this._reason = value;
			}
		}

		/// <summary>
		/// Same type as proto_key in sc_login_reply, but under tag 3 here rather than 4; reason
		/// keeps tag 2 in both.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="proto_key", DataFormat=DataFormat.Default)]
		public byte[] proto_key
		{
			get
			{
				return this._proto_key;
			}
			set
			{
				this._proto_key = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
