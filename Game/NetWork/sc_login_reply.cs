/*
 * Protobuf-net contract of four required fields: result as a varint under tag 1, reason and
 * proto_key as byte arrays under tags 2 and 4, and reconnect_key as a string under tag 3.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_login_reply")]
	public class sc_login_reply : IExtensible
	{
		private uint _result;

		/// <summary>
		/// Kept as raw bytes; protobuf-net does no text decoding on it.
		/// </summary>
		private byte[] _reason;

		private string _reconnect_key;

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
		/// Same name, type and tag as reconnect_key in cs_login_reconnection, so the two fields
		/// match on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="reconnect_key", DataFormat=DataFormat.Default)]
		public string reconnect_key
		{
			get
			{
				return this._reconnect_key;
			}
			set
			{
				this._reconnect_key = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="proto_key", DataFormat=DataFormat.Default)]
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
