/*
 * Protobuf-net contract with three required fields: platform_flag as a varint under tag 1, then
 * user and reconnect_key as length-delimited strings under tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="cs_login_reconnection")]
	public class cs_login_reconnection : IExtensible
	{
		private uint _platform_flag;

		private string _user;

		private string _reconnect_key;

		private IExtension extensionObject;

		/// <summary>
		/// Encoded as a plain varint; because it is required, zero is still written.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="platform_flag", DataFormat=DataFormat.TwosComplement)]
		public uint platform_flag
		{
			get
			{
				return this._platform_flag;
			}
			set
			{
				this._platform_flag = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="user", DataFormat=DataFormat.Default)]
		public string user
		{
			get
			{
				return this._user;
			}
			set
			{
				this._user = value;
			}
		}

		/// <summary>
		/// Same name, type and tag number as reconnect_key in sc_login_reply.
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
