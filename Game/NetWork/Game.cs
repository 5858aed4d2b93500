/*
 * Declares protobuf-net message contracts for a game's network traffic: gem slots on equipment,
 * bag contents for other items and scrolls, and battle-scene data for entering and leaving,
 * moving, switching heroes and using skills. Each class only holds data, and its ProtoMember tag
 * numbers, not property names or declaration order, fix the wire layout, so a tag must match the
 * peer's schema. Positions travel as nested pb_battle_point messages and heroes as repeated nested
 * messages. Every class keeps an extension object so fields with tags it does not declare are kept
 * on read and written back on re-serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace network
{
	#region Enum
	#endregion
	#region Messages

	/// <summary>
	/// Nested record of three required numbers. IsRequired makes each one be written even when
	/// zero. With TwosComplement a uint is a plain varint: item_base_id 300 goes out as header byte
	/// 0x08 ((1&lt;&lt;3)|0) followed by 0xAC 0x02.
	/// </summary>
	[Serializable, ProtoContract(Name = @"pb_item_new_equip_gem")]
	public class pb_item_new_equip_gem : IExtensible
	{
		private uint _item_base_id;
		[ProtoMember(1, IsRequired = true, Name = @"item_base_id", DataFormat = DataFormat.TwosComplement)]
		public uint item_base_id
		{
			get { return _item_base_id; }
			set { _item_base_id = value; }
		}
		private uint _equip_pos;
		[ProtoMember(2, IsRequired = true, Name = @"equip_pos", DataFormat = DataFormat.TwosComplement)]
		public uint equip_pos
		{
			get { return _equip_pos; }
			set { _equip_pos = value; }
		}
		private uint _gem_pos;
		[ProtoMember(3, IsRequired = true, Name = @"gem_pos", DataFormat = DataFormat.TwosComplement)]
		public uint gem_pos
		{
			get { return _gem_pos; }
			set { _gem_pos = value; }
		}
		/// <summary>
		/// Stores fields whose tags this contract does not declare. Extensible.GetExtensionObject
		/// creates the storage lazily, only when createIfMissing is true, so a message with no
		/// unknown fields leaves it null. Every class below repeats this pattern.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries the same three numbers as pb_item_new_equip_gem plus hero_uuid, but under different
	/// tags: item_base_id is tag 4 here and tag 1 there, and equip_pos and gem_pos keep tags 2 and
	/// 3. Bytes of one therefore do not decode correctly as the other, even though the field names
	/// match.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_item_new_equip_gem_upgrade")]
	public class cs_item_new_equip_gem_upgrade : IExtensible
	{
		private string _hero_uuid;
		/// <summary>
		/// Strings are written length-delimited as UTF-8; DataFormat.Default is the format
		/// protobuf-net uses for them.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"hero_uuid", DataFormat = DataFormat.Default)]
		public string hero_uuid
		{
			get { return _hero_uuid; }
			set { _hero_uuid = value; }
		}
		private uint _equip_pos;
		[ProtoMember(2, IsRequired = true, Name = @"equip_pos", DataFormat = DataFormat.TwosComplement)]
		public uint equip_pos
		{
			get { return _equip_pos; }
			set { _equip_pos = value; }
		}
		private uint _gem_pos;
		[ProtoMember(3, IsRequired = true, Name = @"gem_pos", DataFormat = DataFormat.TwosComplement)]
		public uint gem_pos
		{
			get { return _gem_pos; }
			set { _gem_pos = value; }
		}
		private uint _item_base_id;
		[ProtoMember(4, IsRequired = true, Name = @"item_base_id", DataFormat = DataFormat.TwosComplement)]
		public uint item_base_id
		{
			get { return _item_base_id; }
			set { _item_base_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// result is a required unsigned varint. err_msg is kept as raw byte[], so deserialization does
	/// no text decoding and any conversion is left to whoever reads it.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_item_new_equip_gem_upgrade_reply")]
	public class sc_item_new_equip_gem_upgrade_reply : IExtensible
	{
		private uint _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private byte[] _err_msg;
		[ProtoMember(2, IsRequired = true, Name = @"err_msg", DataFormat = DataFormat.Default)]
		public byte[] err_msg
		{
			get { return _err_msg; }
			set { _err_msg = value; }
		}
		private hero_attribute_change _attribute_change;
		/// <summary>
		/// IsRequired false with DefaultValue(null) makes this member optional. When it is null,
		/// nothing is written for tag 3, and a reader that gets no tag 3 leaves the property null,
		/// so users must check for null before reading attributes.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name = @"attribute_change", DataFormat = DataFormat.Default)]
		public hero_attribute_change attribute_change
		{
			get { return _attribute_change; }
			set { _attribute_change = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Whole-collection form holding zero or more other_item entries under repeated tag 1. A
	/// repeated message field and a single message field with the same tag share one wire layout,
	/// so a sc_bag_others_add payload also decodes as a sc_bag_others whose list holds exactly one
	/// item.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_bag_others")]
	public class sc_bag_others : IExtensible
	{
		/// <summary>
		/// The field is readonly and the property has no setter, so the list is filled with Add.
		/// protobuf-net appends decoded entries to this existing instance, so merging into a
		/// populated object adds to its contents rather than replacing them. An empty list writes
		/// nothing, so an empty bag and an absent field look the same on the wire.
		/// </summary>
		private readonly List<other_item> _items = new List<other_item>();
		[ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
		public List<other_item> items
		{
			get { return _items; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"sc_bag_others_add")]
	public class sc_bag_others_add : IExtensible
	{
		/// <summary>
		/// Holds a single required other_item even though it is named items. It uses tag 1, as the
		/// list does in sc_bag_others.
		/// </summary>
		private other_item _items;
		[ProtoMember(1, IsRequired = true, Name = @"items", DataFormat = DataFormat.Default)]
		public other_item items
		{
			get { return _items; }
			set { _items = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"sc_bag_others_update")]
	public class sc_bag_others_update : IExtensible
	{
		/// <summary>
		/// Same layout as sc_bag_others_add, so the two payloads are byte-compatible; only the
		/// class a receiver picks tells them apart.
		/// </summary>
		private other_item _items;
		[ProtoMember(1, IsRequired = true, Name = @"items", DataFormat = DataFormat.Default)]
		public other_item items
		{
			get { return _items; }
			set { _items = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Mirrors the three other_item messages for scroll_item: the full set is a list at tag 1,
	/// while add and update each carry one required entry at tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_bag_scroll")]
	public class sc_bag_scroll : IExtensible
	{
		/// <summary>
		/// Readonly list with the same append-on-deserialize and empty-writes-nothing behaviour as
		/// the other_item list.
		/// </summary>
		private readonly List<scroll_item> _items = new List<scroll_item>();
		[ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
		public List<scroll_item> items
		{
			get { return _items; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"sc_bag_scroll_add")]
	public class sc_bag_scroll_add : IExtensible
	{
		/// <summary>
		/// A single scroll_item is required here. Its tag 1 matches the list in sc_bag_scroll, so
		/// one add payload decodes as a one-element sc_bag_scroll.
		/// </summary>
		private scroll_item _items;
		[ProtoMember(1, IsRequired = true, Name = @"items", DataFormat = DataFormat.Default)]
		public scroll_item items
		{
			get { return _items; }
			set { _items = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"sc_bag_scroll_update")]
	public class sc_bag_scroll_update : IExtensible
	{
		private scroll_item _items;
		[ProtoMember(1, IsRequired = true, Name = @"items", DataFormat = DataFormat.Default)]
		public scroll_item items
		{
			get { return _items; }
			set { _items = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One required unsigned varint. Because of IsRequired, the value is written even when zero.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_battle_begin")]
	public class sc_battle_begin : IExtensible
	{
		private uint _left_time;
		[ProtoMember(1, IsRequired = true, Name = @"left_time", DataFormat = DataFormat.TwosComplement)]
		public uint left_time
		{
			get { return _left_time; }
			set { _left_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Path message made of a start point, an ordered list of further points and a speed. move_path
	/// keeps elements in the order they were added, and a reader sees them in that same order.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_move_point")]
	public class cs_move_point : IExtensible
	{
		private pb_battle_point _pos_start;
		[ProtoMember(1, IsRequired = true, Name = @"pos_start", DataFormat = DataFormat.Default)]
		public pb_battle_point pos_start
		{
			get { return _pos_start; }
			set { _pos_start = value; }
		}
		/// <summary>
		/// An empty move_path writes nothing, so the message then carries only pos_start and speed.
		/// </summary>
		private readonly List<pb_battle_point> _move_path = new List<pb_battle_point>();
		[ProtoMember(2, Name = @"move_path", DataFormat = DataFormat.Default)]
		public List<pb_battle_point> move_path
		{
			get { return _move_path; }
		}

		private float _speed;
		/// <summary>
		/// FixedSize writes the float as 4 little-endian bytes with wire type 5. Tag 3 becomes
		/// header byte 0x1D ((3&lt;&lt;3)|5) followed by those 4 bytes, whatever the value.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"speed", DataFormat = DataFormat.FixedSize)]
		public float speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Three-float coordinate used by every position field in this file. All three are required and
	/// fixed-size, so its body is 3 × (1 header byte + 4 bytes) = 15 bytes, and nesting it adds one
	/// tag byte and one length byte, 17 bytes in all.
	/// </summary>
	[Serializable, ProtoContract(Name = @"pb_battle_point")]
	public class pb_battle_point : IExtensible
	{
		private float _pos_x;
		[ProtoMember(1, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(2, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
		public float pos_y
		{
			get { return _pos_y; }
			set { _pos_y = value; }
		}
		private float _pos_z;
		[ProtoMember(3, IsRequired = true, Name = @"pos_z", DataFormat = DataFormat.FixedSize)]
		public float pos_z
		{
			get { return _pos_z; }
			set { _pos_z = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Extends the path shape of cs_move_point with player_uuid, move_type and type, and renumbers
	/// fields. start is tag 3 and speed tag 5 here, against pos_start tag 1 and speed tag 3 there,
	/// so payloads of the two are not interchangeable.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_broadcast_move")]
	public class sc_broadcast_move : IExtensible
	{
		private string _player_uuid;
		[ProtoMember(1, IsRequired = true, Name = @"player_uuid", DataFormat = DataFormat.Default)]
		public string player_uuid
		{
			get { return _player_uuid; }
			set { _player_uuid = value; }
		}
		private enum_move_type _move_type;
		/// <summary>
		/// The enum goes on the wire as the varint of its numeric value. Renumbering existing
		/// enum_move_type members changes what a peer reads, while adding new numbers leaves old
		/// payloads readable.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"move_type", DataFormat = DataFormat.TwosComplement)]
		public enum_move_type move_type
		{
			get { return _move_type; }
			set { _move_type = value; }
		}
		private pb_battle_point _start;
		[ProtoMember(3, IsRequired = true, Name = @"start", DataFormat = DataFormat.Default)]
		public pb_battle_point start
		{
			get { return _start; }
			set { _start = value; }
		}
		/// <summary>
		/// Repeated tag 4, so entries are written in list order; an empty list writes nothing.
		/// </summary>
		private readonly List<pb_battle_point> _move_path = new List<pb_battle_point>();
		[ProtoMember(4, Name = @"move_path", DataFormat = DataFormat.Default)]
		public List<pb_battle_point> move_path
		{
			get { return _move_path; }
		}

		private float _speed;
		[ProtoMember(5, IsRequired = true, Name = @"speed", DataFormat = DataFormat.FixedSize)]
		public float speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private uint _type;
		[ProtoMember(6, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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
	/// flag and battle_type are the only required members. The hero fields and map_type may be left
	/// at their defaults, which writes nothing for them.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_enter_and_quit")]
	public class cs_enter_and_quit : IExtensible
	{
		private uint _flag;
		[ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		/// <summary>
		/// Starts as string.Empty, which matches DefaultValue(""), so an unset value is omitted on
		/// write. A reader cannot tell an explicit empty value from a missing field.
		/// </summary>
		private string _leader_hero_uuid = string.Empty;
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"leader_hero_uuid", DataFormat = DataFormat.Default)]
		public string leader_hero_uuid
		{
			get { return _leader_hero_uuid; }
			set { _leader_hero_uuid = value; }
		}
		/// <summary>
		/// Each uuid is written as its own tag 3 entry in list order. The list does no
		/// de-duplication, so repeated uuids go out as many times as they were added.
		/// </summary>
		private readonly List<string> _hero_uuid_list = new List<string>();
		[ProtoMember(3, Name = @"hero_uuid_list", DataFormat = DataFormat.Default)]
		public List<string> hero_uuid_list
		{
			get { return _hero_uuid_list; }
		}

		/// <summary>
		/// Follows the same optional rule with an empty default as leader_hero_uuid; the attributes
		/// are listed in a different order, which has no effect on the encoding.
		/// </summary>
		private string _map_type = string.Empty;
		[ProtoMember(4, IsRequired = false, Name = @"map_type", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string map_type
		{
			get { return _map_type; }
			set { _map_type = value; }
		}
		private uint _battle_type;
		[ProtoMember(5, IsRequired = true, Name = @"battle_type", DataFormat = DataFormat.TwosComplement)]
		public uint battle_type
		{
			get { return _battle_type; }
			set { _battle_type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries required flag, player_uuid, hero_uuid and player_name, a repeated hero list and an
	/// optional position.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_broadcast_enter_and_quit")]
	public class sc_broadcast_enter_and_quit : IExtensible
	{
		private uint _flag;
		[ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private string _player_uuid;
		[ProtoMember(2, IsRequired = true, Name = @"player_uuid", DataFormat = DataFormat.Default)]
		public string player_uuid
		{
			get { return _player_uuid; }
			set { _player_uuid = value; }
		}
		private string _hero_uuid;
		[ProtoMember(3, IsRequired = true, Name = @"hero_uuid", DataFormat = DataFormat.Default)]
		public string hero_uuid
		{
			get { return _hero_uuid; }
			set { _hero_uuid = value; }
		}
		private readonly List<hero> _heroes = new List<hero>();
		[ProtoMember(4, Name = @"heroes", DataFormat = DataFormat.Default)]
		public List<hero> heroes
		{
			get { return _heroes; }
		}

		/// <summary>
		/// pos stays null when tag 5 is absent, so code that places the player from this message
		/// must handle null.
		/// </summary>
		private pb_battle_point _pos;
		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name = @"pos", DataFormat = DataFormat.Default)]
		public pb_battle_point pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private string _player_name;
		[ProtoMember(6, IsRequired = true, Name = @"player_name", DataFormat = DataFormat.Default)]
		public string player_name
		{
			get { return _player_name; }
			set { _player_name = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds only a repeated pb_battle_hero_info list. An empty list encodes to zero bytes, which
	/// is an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_get_other_players")]
	public class sc_get_other_players : IExtensible
	{
		private readonly List<pb_battle_hero_info> _other_players = new List<pb_battle_hero_info>();
		[ProtoMember(1, Name = @"other_players", DataFormat = DataFormat.Default)]
		public List<pb_battle_hero_info> other_players
		{
			get { return _other_players; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Uses the same tags 1 and 2 as sc_battle_enter_reply for leader_hero_uuid and heroes. Bytes
	/// of this message decode as that one with pos left null, and in the other direction pos lands
	/// in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_upload_battle_info")]
	public class cs_upload_battle_info : IExtensible
	{
		private string _leader_hero_uuid;
		[ProtoMember(1, IsRequired = true, Name = @"leader_hero_uuid", DataFormat = DataFormat.Default)]
		public string leader_hero_uuid
		{
			get { return _leader_hero_uuid; }
			set { _leader_hero_uuid = value; }
		}
		private readonly List<hero> _heroes = new List<hero>();
		[ProtoMember(2, Name = @"heroes", DataFormat = DataFormat.Default)]
		public List<hero> heroes
		{
			get { return _heroes; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One required string; the whole payload is a single length-delimited field.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_battle_switch_hero")]
	public class cs_battle_switch_hero : IExtensible
	{
		private string _hero_uuid;
		[ProtoMember(1, IsRequired = true, Name = @"hero_uuid", DataFormat = DataFormat.Default)]
		public string hero_uuid
		{
			get { return _hero_uuid; }
			set { _hero_uuid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// leader_hero is a whole nested hero message rather than a uuid, so receivers get the full
	/// hero data without a lookup. It is required alongside player_uuid.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_battle_broadcast_switch_hero")]
	public class sc_battle_broadcast_switch_hero : IExtensible
	{
		private string _player_uuid;
		[ProtoMember(1, IsRequired = true, Name = @"player_uuid", DataFormat = DataFormat.Default)]
		public string player_uuid
		{
			get { return _player_uuid; }
			set { _player_uuid = value; }
		}
		private hero _leader_hero;
		[ProtoMember(2, IsRequired = true, Name = @"leader_hero", DataFormat = DataFormat.Default)]
		public hero leader_hero
		{
			get { return _leader_hero; }
			set { _leader_hero = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// switch_cd is a 4-byte float. hero_uuid is optional and defaults to "", so a message with
	/// only switch_cd set omits tag 2. skill_cd_list may hold any number of pb_skill_cd entries,
	/// including none.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_battle_self_switch_hero")]
	public class sc_battle_self_switch_hero : IExtensible
	{
		private float _switch_cd;
		[ProtoMember(1, IsRequired = true, Name = @"switch_cd", DataFormat = DataFormat.FixedSize)]
		public float switch_cd
		{
			get { return _switch_cd; }
			set { _switch_cd = value; }
		}
		private string _hero_uuid = string.Empty;
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"hero_uuid", DataFormat = DataFormat.Default)]
		public string hero_uuid
		{
			get { return _hero_uuid; }
			set { _hero_uuid = value; }
		}
		private readonly List<pb_skill_cd> _skill_cd_list = new List<pb_skill_cd>();
		[ProtoMember(3, Name = @"skill_cd_list", DataFormat = DataFormat.Default)]
		public List<pb_skill_cd> skill_cd_list
		{
			get { return _skill_cd_list; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"sc_battle_enter_reply")]
	public class sc_battle_enter_reply : IExtensible
	{
		private string _leader_hero_uuid;
		[ProtoMember(1, IsRequired = true, Name = @"leader_hero_uuid", DataFormat = DataFormat.Default)]
		public string leader_hero_uuid
		{
			get { return _leader_hero_uuid; }
			set { _leader_hero_uuid = value; }
		}
		private readonly List<hero> _heroes = new List<hero>();
		[ProtoMember(2, Name = @"heroes", DataFormat = DataFormat.Default)]
		public List<hero> heroes
		{
			get { return _heroes; }
		}

		/// <summary>
		/// Optional like pos in sc_broadcast_enter_and_quit: null writes nothing for tag 3, and a
		/// reader that gets no tag 3 leaves it null.
		/// </summary>
		private pb_battle_point _pos;
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = DataFormat.Default)]
		public pb_battle_point pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All three members are required, so target_player_uuid is expected on every message. If it is
	/// set to an empty string, it is still written as a zero-length field.
	/// </summary>
	[Serializable, ProtoContract(Name = @"cs_use_skill")]
	public class cs_use_skill : IExtensible
	{
		private uint _flag;
		[ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private uint _skill_id;
		[ProtoMember(2, IsRequired = true, Name = @"skill_id", DataFormat = DataFormat.TwosComplement)]
		public uint skill_id
		{
			get { return _skill_id; }
			set { _skill_id = value; }
		}
		private string _target_player_uuid;
		[ProtoMember(3, IsRequired = true, Name = @"target_player_uuid", DataFormat = DataFormat.Default)]
		public string target_player_uuid
		{
			get { return _target_player_uuid; }
			set { _target_player_uuid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Reports a skill use with seven required members. result is a bool written as varint 0 or 1,
	/// and the cd member is an unsigned varint rather than the fixed-size float used by switch_cd.
	/// </summary>
	[Serializable, ProtoContract(Name = @"sc_skill_use_result")]
	public class sc_skill_use_result : IExtensible
	{
		private uint _flag;
		[ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private uint _skill_id;
		[ProtoMember(2, IsRequired = true, Name = @"skill_id", DataFormat = DataFormat.TwosComplement)]
		public uint skill_id
		{
			get { return _skill_id; }
			set { _skill_id = value; }
		}
		private string _att_player_uuid;
		[ProtoMember(3, IsRequired = true, Name = @"att_player_uuid", DataFormat = DataFormat.Default)]
		public string att_player_uuid
		{
			get { return _att_player_uuid; }
			set { _att_player_uuid = value; }
		}
		private string _def_player_uuid;
		[ProtoMember(4, IsRequired = true, Name = @"def_player_uuid", DataFormat = DataFormat.Default)]
		public string def_player_uuid
		{
			get { return _def_player_uuid; }
			set { _def_player_uuid = value; }
		}
		/// <summary>
		/// Being required, result is written even when false, as the single byte 0x00 after header
		/// byte 0x28 ((5&lt;&lt;3)|0).
		/// </summary>
		private bool _result;
		[ProtoMember(5, IsRequired = true, Name = @"result", DataFormat = DataFormat.Default)]
		public bool result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _type;
		[ProtoMember(6, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _cd;
		[ProtoMember(7, IsRequired = true, Name = @"cd", DataFormat = DataFormat.TwosComplement)]
		public uint cd
		{
			get { return _cd; }
			set { _cd = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

}
