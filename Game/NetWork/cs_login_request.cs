/*
 * Protobuf-net contract of eleven required fields under tags 1 to 11. It starts with account and a
 * single byte-array password. It then carries the version, network_type, sys_type, chnid,
 * sub_chnid, ios_idfa, ios_idfv, mac_address and device_type fields that cs_login has, each one
 * tag number lower than there. Because every member is required, protobuf-net writes each one even
 * at its default, such as a sub_chnid of zero.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="cs_login_request")]
	public class cs_login_request : IExtensible
	{
		private string _account;

		/// <summary>
		/// cs_login holds a list of byte arrays under tag 3, but this is one byte array under tag
		/// 2. The setter stores the caller's array reference as is.
		/// </summary>
		private byte[] _password;

		private string _version;

		private string _network_type;

		private uint _sys_type;

		private string _chnid;

		private uint _sub_chnid;

		private string _ios_idfa;

		private string _ios_idfv;

		private string _mac_address;

		private string _device_type;

		/// <summary>
		/// Null until requested; it holds tags outside 1 to 11 that arrive on the wire.
		/// </summary>
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="account", DataFormat=DataFormat.Default)]
		public string account
		{
			get
			{
				return this._account;
			}
			set
			{
				this._account = value;
			}
		}

		/// <summary>
		/// Written as a length-delimited field: a 16-byte array costs one tag byte, one length byte
		/// and the 16 bytes, 18 in all.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="password", DataFormat=DataFormat.Default)]
		public byte[] password
		{
			get
			{
				return this._password;
			}
			set
			{
				this._password = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="version", DataFormat=DataFormat.Default)]
		public string version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="network_type", DataFormat=DataFormat.Default)]
		public string network_type
		{
			get
			{
				return this._network_type;
			}
			set
			{
				this._network_type = value;
			}
		}

		/// <summary>
		/// sys_type is a varint under tag 5, one tag earlier than in cs_login.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="sys_type", DataFormat=DataFormat.TwosComplement)]
		public uint sys_type
		{
			get
			{
				return this._sys_type;
			}
			set
			{
				this._sys_type = value;
			}
		}

		[ProtoMember(6, IsRequired=true, Name="chnid", DataFormat=DataFormat.Default)]
		public string chnid
		{
			get
			{
				return this._chnid;
			}
			set
			{
				this._chnid = value;
			}
		}

		[ProtoMember(7, IsRequired=true, Name="sub_chnid", DataFormat=DataFormat.TwosComplement)]
		public uint sub_chnid
		{
			get
			{
				return this._sub_chnid;
			}
			set
			{
				this._sub_chnid = value;
			}
		}

		[ProtoMember(8, IsRequired=true, Name="ios_idfa", DataFormat=DataFormat.Default)]
		public string ios_idfa
		{
			get
			{
				return this._ios_idfa;
			}
			set
			{
				this._ios_idfa = value;
			}
		}

		[ProtoMember(9, IsRequired=true, Name="ios_idfv", DataFormat=DataFormat.Default)]
		public string ios_idfv
		{
			get
			{
				return this._ios_idfv;
			}
			set
			{
				this._ios_idfv = value;
			}
		}

		[ProtoMember(10, IsRequired=true, Name="mac_address", DataFormat=DataFormat.Default)]
		public string mac_address
		{
			get
			{
				return this._mac_address;
			}
			set
			{
				this._mac_address = value;
			}
		}

		[ProtoMember(11, IsRequired=true, Name="device_type", DataFormat=DataFormat.Default)]
		public string device_type
		{
			get
			{
				return this._device_type;
			}
			set
			{
				this._device_type = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
