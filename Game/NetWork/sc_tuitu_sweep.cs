/*
 * Defines the protobuf-net messages for tuitu counts and sweeps. sc_tuitu_times_update carries a
 * repeated list of pb_tuitu_times (id and count) plus a required elite_times, and
 * sc_tuitu_sweep_times carries one count. cs_tuitu_sweep sends an id with a count.
 * sc_tuitu_sweep_reward nests a repeated list of pb_tuitu_sweep_reward, each holding its own
 * repeated list of pb_reward_info.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace network
{
	[Serializable, ProtoContract(Name = @"sc_tuitu_times_update")]
	public class sc_tuitu_times_update : IExtensible
	{
		
		private uint _elite_times;
		/// <summary>
		/// Declared ahead of its tag order; on the wire times_list is field 1 and elite_times field
		/// 2, whatever order the members appear in here.
		/// </summary>
		private readonly List<network.pb_tuitu_times> _times_list = new List<network.pb_tuitu_times>();
		[ProtoMember(1, Name = @"times_list", DataFormat = DataFormat.Default)]
		public List<network.pb_tuitu_times> times_list
		{
			get { return _times_list; }
		}
		/// <summary>
		/// Required, so elite_times is written even when it is 0, unlike an empty times_list, which
		/// contributes no bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"elite_times", DataFormat = DataFormat.TwosComplement)]
		public uint elite_times
		{
			get { return _elite_times; }
			set { _elite_times = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Each entry is a length-prefixed sub-message of two required varints; an entry with tuitu_id
	/// 3 and times 2 encodes as 08 03 10 02.
	/// </summary>
	[Serializable, ProtoContract(Name = @"pb_tuitu_times")]
	public class pb_tuitu_times : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		
		private uint _times;
		[ProtoMember(2, IsRequired = true, Name = @"times", DataFormat = DataFormat.TwosComplement)]
		public uint times
		{
			get { return _times; }
			set { _times = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries one count alone; unlike cs_tuitu_sweep, it has no tuitu_id to say which entry the
	/// count belongs to.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_tuitu_sweep_times")]
	public class sc_tuitu_sweep_times : IExtensible
	{
		
		private uint _times;
		[ProtoMember(1, IsRequired = true, Name = @"times", DataFormat = DataFormat.TwosComplement)]
		public uint times
		{
			get { return _times; }
			set { _times = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"cs_tuitu_sweep")]
	public class cs_tuitu_sweep : IExtensible
	{
		
		private uint _tuitu_id;
		[ProtoMember(1, IsRequired = true, Name = @"tuitu_id", DataFormat = DataFormat.TwosComplement)]
		public uint tuitu_id
		{
			get { return _tuitu_id; }
			set { _tuitu_id = value; }
		}
		
		private uint _times;
		[ProtoMember(2, IsRequired = true, Name = @"times", DataFormat = DataFormat.TwosComplement)]
		public uint times
		{
			get { return _times; }
			set { _times = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"sc_tuitu_sweep_reward")]
	public class sc_tuitu_sweep_reward : IExtensible
	{
		
		/// <summary>
		/// Each pb_tuitu_sweep_reward in this list is a separate field-1 sub-message, so the list
		/// keeps one grouped reward set per entry in wire order.
		/// </summary>
		private readonly List<network.pb_tuitu_sweep_reward> _list = new List<network.pb_tuitu_sweep_reward>();
		[ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
		public List<network.pb_tuitu_sweep_reward> list
		{
			get { return _list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name = @"pb_tuitu_sweep_reward")]
	public class pb_tuitu_sweep_reward : IExtensible
	{
		
		/// <summary>
		/// A list nested inside a list: an outer list of 3 entries with 2 rewards each carries 6
		/// pb_reward_info in total, and the grouping survives because each inner list is
		/// length-prefixed.
		/// </summary>
		private readonly List<network.pb_reward_info> _info = new List<network.pb_reward_info>();
		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<network.pb_reward_info> info
		{
			get { return _info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
