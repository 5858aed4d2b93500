/*
 * Declares protobuf-net message contracts for quick purchases and their replies, VIP level and
 * purchase-count state, gold purchase results, a currency value, comment-reward state, and
 * privilege gifts. Like the daily contracts, each class binds properties to ProtoMember tag
 * numbers and keeps an extension object for fields whose tags it does not declare. These classes
 * use more encodings: varint uint, ZigZag int, fixed 32-bit float, raw bytes, and one optional
 * field with a default value. System.ComponentModel is imported for DefaultValueAttribute, which
 * protobuf-net consults to decide when an optional field can be left out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace network
{
    /// <summary>
    /// Carries only a repeated list at tag 1; an empty list encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_player_reward_notice")]
    public class sc_player_reward_notice : IExtensible
    {
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(1, Name="reward_list", DataFormat = DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="cs_player_quick_buy")]
    public class cs_player_quick_buy : IExtensible
    {
        /// <summary>
        /// Required varint at tag 1, written even when flag is 0.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired = true, Name="flag", DataFormat = DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
		
        /// <summary>
        /// Required varint at tag 2, written even when times is 0.
        /// </summary>
        private uint _times;
        [ProtoMember(2, IsRequired = true, Name="times", DataFormat = DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
		
        /// <summary>
        /// extra is the only optional scalar in this file. Because DefaultValue is 0 and IsRequired
        /// is false, protobuf-net omits tag 3 when extra is 0, and a message without tag 3 decodes
        /// with extra left at 0. So flag=1, times=2, extra=0 encodes as 08 01 10 02, while extra=5
        /// adds 18 05.
        /// </summary>
        private uint _extra;
        /// <summary>
        /// This default has to match the field's real initial value (0 for uint), or an omitted
        /// field would decode to a different value than the one written.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name="extra", DataFormat = DataFormat.TwosComplement)]
        public uint extra
        {
            get { return _extra; }
            set { _extra = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="sc_player_quick_buy_back")]
    public class sc_player_quick_buy_back : IExtensible
    {
        /// <summary>
        /// Required bool at tag 1, encoded as varint 0 or 1 and always written.
        /// </summary>
        private bool _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.Default)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
		
        /// <summary>
        /// byte[] is written as a length-delimited field (tag byte 12, then the length, then the
        /// bytes as-is). Any conversion to text happens outside this class. An empty array is
        /// written as 12 00.
        /// </summary>
        private byte[] _msg;
        [ProtoMember(2, IsRequired = true, Name="msg", DataFormat = DataFormat.Default)]
        public byte[] msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_player_vip_update")]
    public class sc_player_vip_update : IExtensible
    {
        /// <summary>
        /// Required varint at tag 1, written even when level is 0.
        /// </summary>
        private uint _level;
        [ProtoMember(1, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
		
        /// <summary>
        /// Required varint at tag 2, written even when exp is 0.
        /// </summary>
        private uint _exp;
        [ProtoMember(2, IsRequired = true, Name="exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="sc_player_vip_buy_times_update")]
    public class sc_player_vip_buy_times_update : IExtensible
    {
        /// <summary>
        /// Repeated nested pb_player_vip_buy_times records at tag 1.
        /// </summary>
        private readonly List<pb_player_vip_buy_times> _list = new List<pb_player_vip_buy_times>();
        [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
        public List<pb_player_vip_buy_times> list
        {
            get { return _list; }
        }
        
        /// <summary>
        /// Same element type as list but at tag 2. The two lists are kept apart only by their tag
        /// numbers, so swapping those numbers would swap their contents on decode.
        /// </summary>
        private readonly List<pb_player_vip_buy_times> _tuitu_elite_list = new List<pb_player_vip_buy_times>();
        [ProtoMember(2, Name="tuitu_elite_list", DataFormat = DataFormat.Default)]
        public List<pb_player_vip_buy_times> tuitu_elite_list
        {
            get { return _tuitu_elite_list; }
        }
        
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="pb_player_vip_buy_times")]
    public class pb_player_vip_buy_times : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired = true, Name="flag", DataFormat = DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
		
        private uint _times;
        [ProtoMember(2, IsRequired = true, Name="times", DataFormat = DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
		
        /// <summary>
        /// The only signed scalar here, and it uses ZigZag so that negative values stay short. -1
        /// maps to 1, 1 to 2, and -2 to 3, each a one-byte varint, whereas a plain two's-complement
        /// varint for -1 takes ten bytes. The peer must use the same signed encoding (sint32), or
        /// values will be misread.
        /// </summary>
        private int _times_total;
        [ProtoMember(3, IsRequired = true, Name="times_total", DataFormat = DataFormat.ZigZag)]
        public int times_total
        {
            get { return _times_total; }
            set { _times_total = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="sc_player_quick_buy_gold_back")]
    public class sc_player_quick_buy_gold_back : IExtensible
    {
        /// <summary>
        /// Repeated pb_quick_buy_gold records at tag 1; empty, not null, when nothing is returned.
        /// </summary>
        private readonly List<pb_quick_buy_gold> _list = new List<pb_quick_buy_gold>();
        [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
        public List<pb_quick_buy_gold> list
        {
            get { return _list; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="pb_quick_buy_gold")]
    public class pb_quick_buy_gold : IExtensible
    {
        /// <summary>
        /// Required varint at tag 1, written even when buy_times is 0.
        /// </summary>
        private uint _buy_times;
        [ProtoMember(1, IsRequired = true, Name="buy_times", DataFormat = DataFormat.TwosComplement)]
        public uint buy_times
        {
            get { return _buy_times; }
            set { _buy_times = value; }
        }
		
        /// <summary>
        /// A float always takes four fixed bytes (wire type 5), little-endian IEEE 754. For
        /// example, crit_times = 1.5f is written as 15 00 00 C0 3F. FixedSize matches the only
        /// encoding protobuf allows for float.
        /// </summary>
        private float _crit_times;
        [ProtoMember(2, IsRequired = true, Name="crit_times", DataFormat = DataFormat.FixedSize)]
        public float crit_times
        {
            get { return _crit_times; }
            set { _crit_times = value; }
        }
		
        /// <summary>
        /// Also a fixed 32-bit float. As a float it holds integers exactly only up to 16,777,216;
        /// larger whole numbers are rounded to the nearest representable value.
        /// </summary>
        private float _num;
        [ProtoMember(3, IsRequired = true, Name="num", DataFormat = DataFormat.FixedSize)]
        public float num
        {
            get { return _num; }
            set { _num = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_player_currency_info")]
    public class sc_player_currency_info : IExtensible
    {
        /// <summary>
        /// Required varint at tag 1, written even when yunzhi is 0.
        /// </summary>
        private uint _yunzhi;
        [ProtoMember(1, IsRequired = true, Name="yunzhi", DataFormat = DataFormat.TwosComplement)]
        public uint yunzhi
        {
            get { return _yunzhi; }
            set { _yunzhi = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="sc_player_game_comment_state")]
    public class sc_player_game_comment_state : IExtensible
    {
        /// <summary>
        /// Repeated pb_player_game_comment_state records at tag 1.
        /// </summary>
        private readonly List<pb_player_game_comment_state> _list = new List<pb_player_game_comment_state>();
        [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
        public List<pb_player_game_comment_state> list
        {
            get { return _list; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="pb_player_game_comment_state")]
    public class pb_player_game_comment_state : IExtensible
    {
        /// <summary>
        /// Required varints at tags 1 and 2, so each element always carries both values, even
        /// zeros.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired = true, Name="flag", DataFormat = DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
		
        private uint _state;
        [ProtoMember(2, IsRequired = true, Name="state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_player_game_comment_reward")]
    public class cs_player_game_comment_reward : IExtensible
    {
        /// <summary>
        /// Required flag at tag 1; flag = 0 still encodes as 08 00.
        /// </summary>
        private uint _flag;
        [ProtoMember(1, IsRequired = true, Name="flag", DataFormat = DataFormat.TwosComplement)]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[Serializable, ProtoContract(Name="sc_player_game_comment_reward")]
	public class sc_player_game_comment_reward : IExtensible
	{
	    /// <summary>
	    /// The property is called list rather than reward_list, but the wire sees only tag 1 with
	    /// pb_reward_info elements. Its encoding therefore matches sc_player_reward_notice.
	    /// </summary>
	    private readonly List<pb_reward_info> _list = new List<pb_reward_info>();
	    [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
	    public List<pb_reward_info> list
	    {
	        get { return _list; }
	    }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
    
    [Serializable, ProtoContract(Name="sc_player_vip_privilege_gift")]
    public class sc_player_vip_privilege_gift : IExtensible
    {
        /// <summary>
        /// Repeated pb_player_vip_privilege_gift records at tag 1.
        /// </summary>
        private readonly List<pb_player_vip_privilege_gift> _list = new List<pb_player_vip_privilege_gift>();
        [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
        public List<pb_player_vip_privilege_gift> list
        {
            get { return _list; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = "pb_player_vip_privilege_gift")]
    public class pb_player_vip_privilege_gift : IExtensible
    {
        /// <summary>
        /// Required varints at tags 1 and 2. For example, id = 3 and num = 1 encode as 08 03 10 01.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _num;
        [ProtoMember(2, IsRequired = true, Name = "num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="cs_player_vip_privilege_gift_buy")]
    public class cs_player_vip_privilege_gift_buy : IExtensible
    {
        /// <summary>
        /// Required id at tag 1; id = 0 is still sent, as 08 00.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
