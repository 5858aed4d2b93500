/*
 * Protobuf-net contract of five required fields: from_id, from_name and from_icon under tags 1 to
 * 3, an embedded mail_common under tag 4, and time_elapse_seconds as a varint under tag 5.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="user_mail")]
	public class user_mail : IExtensible
	{
		private string _from_id;

		/// <summary>
		/// Raw bytes rather than a string, like title in mail_common, so no UTF-8 decoding happens
		/// when it is read.
		/// </summary>
		private byte[] _from_name;

		private string _from_icon;

		private mail_common _common;

		private uint _time_elapse_seconds;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="from_id", DataFormat=DataFormat.Default)]
		public string from_id
		{
			get
			{
				return this._from_id;
			}
			set
			{
				this._from_id = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="from_name", DataFormat=DataFormat.Default)]
		public byte[] from_name
		{
			get
			{
				return this._from_name;
			}
			set
			{
				this._from_name = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="from_icon", DataFormat=DataFormat.Default)]
		public string from_icon
		{
			get
			{
				return this._from_icon;
			}
			set
			{
				this._from_icon = value;
			}
		}

		/// <summary>
		/// Nested as a length-prefixed sub-message; the same mail_common type sits under tag 1 in
		/// system_mail.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="common", DataFormat=DataFormat.Default)]
		public mail_common common
		{
			get
			{
				return this._common;
			}
			set
			{
				this._common = value;
			}
		}

		/// <summary>
		/// A plain uint varint: 3600 takes two bytes, and values up to 4294967295 fit.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="time_elapse_seconds", DataFormat=DataFormat.TwosComplement)]
		public uint time_elapse_seconds
		{
			get
			{
				return this._time_elapse_seconds;
			}
			set
			{
				this._time_elapse_seconds = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
