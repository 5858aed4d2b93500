/*
 * Defines the protobuf-net messages for scene passes and monster kills. The single-id
 * cs_tuitu_scene_pass and the id-plus-type cs_tuitu_kill_monster each pair with a matching
 * message. sc_tuitu_kill_monster_back carries per-kill gains, and cs_tuitu_kill_monster_check
 * sends counts and a total time. sc_tuitu_kill_monster_check_back returns totals, a star value and
 * a reward list. All scalar fields are required uint varints, so zero values are still serialized.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace network
{
	/// <summary>
	/// Carries just one id; the message type itself, not any field, tells the two sides which
	/// request this is.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_tuitu_scene_pass")]
	public class cs_tuitu_scene_pass : IExtensible
	{
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"cs_tuitu_kill_monster")]
	public class cs_tuitu_kill_monster : IExtensible
	{
		
		private uint _id;
		/// <summary>
		/// As a TwosComplement uint the id is a plain varint: 5 takes one byte (0x05), while 300
		/// takes two bytes (0xAC 0x02).
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Field number 2 is what identifies type on the wire; renaming the property is harmless,
		/// but renumbering it breaks compatibility with peers.
		/// </summary>
		private uint _type;
		[ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All five fields are required, so a reply with no item or hero gain still writes add_item and
	/// add_hero as 0, keeping each field present on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_tuitu_kill_monster_back")]
	public class sc_tuitu_kill_monster_back : IExtensible
	{
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private uint _add_exp;
		[ProtoMember(2, IsRequired = true, Name = @"add_exp", DataFormat = DataFormat.TwosComplement)]
		public uint add_exp
		{
			get { return _add_exp; }
			set { _add_exp = value; }
		}
		
		private uint _add_money;
		[ProtoMember(3, IsRequired = true, Name = @"add_money", DataFormat = DataFormat.TwosComplement)]
		public uint add_money
		{
			get { return _add_money; }
			set { _add_money = value; }
		}
		
		private uint _add_item;
		[ProtoMember(4, IsRequired = true, Name = @"add_item", DataFormat = DataFormat.TwosComplement)]
		public uint add_item
		{
			get { return _add_item; }
			set { _add_item = value; }
		}
		
		private uint _add_hero;
		[ProtoMember(5, IsRequired = true, Name = @"add_hero", DataFormat = DataFormat.TwosComplement)]
		public uint add_hero
		{
			get { return _add_hero; }
			set { _add_hero = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Five required counters with field numbers 1 through 5; a reader that keys on field numbers
	/// will misread them if the numbering changes.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_tuitu_kill_monster_check")]
	public class cs_tuitu_kill_monster_check : IExtensible
	{
		
		private uint _flag;
		[ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		
		private uint _monster_num;
		[ProtoMember(2, IsRequired = true, Name = @"monster_num", DataFormat = DataFormat.TwosComplement)]
		public uint monster_num
		{
			get { return _monster_num; }
			set { _monster_num = value; }
		}
		
		private uint _boss_num;
		[ProtoMember(3, IsRequired = true, Name = @"boss_num", DataFormat = DataFormat.TwosComplement)]
		public uint boss_num
		{
			get { return _boss_num; }
			set { _boss_num = value; }
		}
		
		private uint _fixed_num;
		[ProtoMember(4, IsRequired = true, Name = @"fixed_num", DataFormat = DataFormat.TwosComplement)]
		public uint fixed_num
		{
			get { return _fixed_num; }
			set { _fixed_num = value; }
		}
		
		/// <summary>
		/// total_time also appears as field 3 in sc_tuitu_kill_monster_check_back; the two messages
		/// number it differently, so each must be read with its own class.
		/// </summary>
		private uint _total_time;
		[ProtoMember(5, IsRequired = true, Name = @"total_time", DataFormat = DataFormat.TwosComplement)]
		public uint total_time
		{
			get { return _total_time; }
			set { _total_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Combines four required totals with an optional repeated reward_list, so a reply without
	/// rewards differs on the wire only by lacking field 5.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_tuitu_kill_monster_check_back")]
	public class sc_tuitu_kill_monster_check_back : IExtensible
	{
		
		private uint _total_exp;
		[ProtoMember(1, IsRequired = true, Name = @"total_exp", DataFormat = DataFormat.TwosComplement)]
		public uint total_exp
		{
			get { return _total_exp; }
			set { _total_exp = value; }
		}
		
		private uint _total_money;
		[ProtoMember(2, IsRequired = true, Name = @"total_money", DataFormat = DataFormat.TwosComplement)]
		public uint total_money
		{
			get { return _total_money; }
			set { _total_money = value; }
		}
		
		private uint _total_time;
		[ProtoMember(3, IsRequired = true, Name = @"total_time", DataFormat = DataFormat.TwosComplement)]
		public uint total_time
		{
			get { return _total_time; }
			set { _total_time = value; }
		}
		
		private uint _star;
		[ProtoMember(4, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
		public uint star
		{
			get { return _star; }
			set { _star = value; }
		}
		/// <summary>
		/// A getter-only readonly list; deserializing fills this instance, and serializing an empty
		/// list emits no field-5 entries.
		/// </summary>
		private readonly List<network.pb_reward_info> _reward_list = new List<network.pb_reward_info>();
		[ProtoMember(5, Name = @"reward_list", DataFormat = DataFormat.Default)]
		public List<network.pb_reward_info> reward_list
		{
			get { return _reward_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
