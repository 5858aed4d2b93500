/*
 * Protobuf-net contract embedded by system_mail and user_mail as their common member. It has
 * required mail_id, status, title and icon under tags 1, 2, 3 and 10, a repeated pb_reward_info
 * list under tag 11, and an optional pop_flag under tag 12. Tags 4 to 9 are not declared here, so
 * any such fields that arrive go to the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="mail_common")]
	public class mail_common : IExtensible
	{
		/// <summary>
		/// Created at construction and exposed without a setter; deserializing appends rewards to
		/// this list.
		/// </summary>
		private readonly List<pb_reward_info> _reward_s = new List<pb_reward_info>();

		private string _mail_id;

		private uint _status;

		private byte[] _title;

		private string _icon;

		private bool _pop_flag = false;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="mail_id", DataFormat=DataFormat.Default)]
		public string mail_id
		{
			get
			{
				return this._mail_id;
			}
			set
			{
				this._mail_id = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
		public uint status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="title", DataFormat=DataFormat.Default)]
		public byte[] title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		[ProtoMember(10, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this._icon = value;
			}
		}

		[ProtoMember(11, Name="reward_s", DataFormat=DataFormat.Default)]
		public List<pb_reward_info> reward_s
		{
			get
			{
				return this._reward_s;
			}
		}

		/// <summary>
		/// With IsRequired false and a default of false, protobuf-net omits the field when the flag
		/// is false, so only true is written.
		/// </summary>
		[DefaultValue(false)]
		[ProtoMember(12, IsRequired=false, Name="pop_flag", DataFormat=DataFormat.Default)]
		public bool pop_flag
		{
			get
			{
				return this._pop_flag;
			}
			set
			{
				this._pop_flag = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
