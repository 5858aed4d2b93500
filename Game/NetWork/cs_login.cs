/*
 * Protobuf-net contract with thirteen fields under tags 1 to 13. Twelve are required scalar or
 * string values, and password under tag 3 is a repeated byte-array field. Strings and byte arrays
 * are length-delimited. The uint members use TwosComplement, which means plain varints without
 * zigzag. Unknown tags read from the wire are kept in the extension object and are written back
 * out with the message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="cs_login")]
	public class cs_login : IExtensible
	{
		/// <summary>
		/// Readonly and created up front, so the password property never returns null; each element
		/// is a separate byte array written as its own tag-3 entry.
		/// </summary>
		private readonly List<byte[]> _password = new List<byte[]>();

		private uint _platform_flag;

		private string _uid;

		private string _version;

		private string _network_type;

		private uint _sys_type;

		private string _chnid;

		private uint _sub_chnid;

		private string _ios_idfa;

		private string _ios_idfv;

		private string _mac_address;

		private string _device_type;

		private uint _server_id;

		/// <summary>
		/// Store for fields this contract does not declare; it stays null until protobuf-net or a
		/// caller requests it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is zero, so tag 1 always
		/// appears on the wire.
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

		[ProtoMember(2, IsRequired=true, Name="uid", DataFormat=DataFormat.Default)]
		public string uid
		{
			get
			{
				return this._uid;
			}
			set
			{
				this._uid = value;
			}
		}

		/// <summary>
		/// Not required and has no setter; when the list is empty, no tag-3 entries are written at
		/// all.
		/// </summary>
		[ProtoMember(3, Name="password", DataFormat=DataFormat.Default)]
		public List<byte[]> password
		{
			get
			{
				return this._password;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="version", DataFormat=DataFormat.Default)]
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

		[ProtoMember(5, IsRequired=true, Name="network_type", DataFormat=DataFormat.Default)]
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

		[ProtoMember(6, IsRequired=true, Name="sys_type", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(7, IsRequired=true, Name="chnid", DataFormat=DataFormat.Default)]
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

		[ProtoMember(8, IsRequired=true, Name="sub_chnid", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(9, IsRequired=true, Name="ios_idfa", DataFormat=DataFormat.Default)]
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

		[ProtoMember(10, IsRequired=true, Name="ios_idfv", DataFormat=DataFormat.Default)]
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

		[ProtoMember(11, IsRequired=true, Name="mac_address", DataFormat=DataFormat.Default)]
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

		[ProtoMember(12, IsRequired=true, Name="device_type", DataFormat=DataFormat.Default)]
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

		/// <summary>
		/// Tag 13 is the last field. A uint varint takes one to five bytes; for example, 300
		/// encodes as two.
		/// </summary>
		[ProtoMember(13, IsRequired=true, Name="server_id", DataFormat=DataFormat.TwosComplement)]
		public uint server_id
		{
			get
			{
				return this._server_id;
			}
			set
			{
				this._server_id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
