/*
 * Protobuf-net contract of five required fields. It has a uint result under tag 1, then
 * player_uuid, player_name and player_icon as length-delimited strings under tags 2 to 4, and
 * player_level as a varint under tag 5. In user_mail, from_name is a byte array; here player_name
 * is a string, so protobuf-net converts it to and from UTF-8.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_ladder_fighting_match")]
	public class sc_ladder_fighting_match : IExtensible
	{
		private uint _result;

		private string _player_uuid;

		private string _player_name;

		private string _player_icon;

		private uint _player_level;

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

		[ProtoMember(2, IsRequired=true, Name="player_uuid", DataFormat=DataFormat.Default)]
		public string player_uuid
		{
			get
			{
				return this._player_uuid;
			}
			set
			{
				this._player_uuid = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="player_name", DataFormat=DataFormat.Default)]
		public string player_name
		{
			get
			{
				return this._player_name;
			}
			set
			{
				this._player_name = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="player_icon", DataFormat=DataFormat.Default)]
		public string player_icon
		{
			get
			{
				return this._player_icon;
			}
			set
			{
				this._player_icon = value;
			}
		}

		/// <summary>
		/// player_level is a plain varint; a level of 150 takes two bytes after the tag.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="player_level", DataFormat=DataFormat.TwosComplement)]
		public uint player_level
		{
			get
			{
				return this._player_level;
			}
			set
			{
				this._player_level = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
