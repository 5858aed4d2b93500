/*
 * Protobuf-net contract that embeds a mail_common under tag 1 and adds a required content byte
 * array under tag 2. It also has optional sender, category and receive_date fields under tags 3 to
 * 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="system_mail")]
	public class system_mail : IExtensible
	{
		private mail_common _common;

		private byte[] _content;

		private byte[] _sender;

		private uint _category;

		private byte[] _receive_date;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="common", DataFormat=DataFormat.Default)]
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

		[ProtoMember(2, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
		public byte[] content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		/// <summary>
		/// Optional with a null default: a null sender is left out of the message, and when tag 3
		/// is absent the field stays null after reading.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired=false, Name="sender", DataFormat=DataFormat.Default)]
		public byte[] sender
		{
			get
			{
				return this._sender;
			}
			set
			{
				this._sender = value;
			}
		}

		/// <summary>
		/// Optional with a default of zero, so a category of 0 is not written and an absent tag 4
		/// reads back as 0.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(4, IsRequired=false, Name="category", DataFormat=DataFormat.TwosComplement)]
		public uint category
		{
			get
			{
				return this._category;
			}
			set
			{
				this._category = value;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="receive_date", DataFormat=DataFormat.Default), DefaultValue(null)]
		public byte[] receive_date
		{
			get
			{
				return this._receive_date;
			}
			set
			{
				this._receive_date = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
