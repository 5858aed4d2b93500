/*
 * Declares protobuf-net message contracts for energy and vigour counters, daily and check-in
 * rewards, and check-in configuration. Each class maps its properties to numbered ProtoMember
 * tags, and on the wire only those tag numbers identify a field; the Name values do not. Scalar
 * uint fields are varint-encoded and marked required, so they are written even when zero. List
 * properties return a readonly list created with the object, so they are never null and
 * deserialization adds into them. Every class also keeps an extension object that holds fields
 * whose tags it does not declare, so those fields survive being read and written again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// Two required varint fields at tags 1 and 2. Renaming a property leaves the encoding
    /// unchanged, but changing a tag number breaks compatibility with whatever produces or consumes
    /// these bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_player_energy")]
    public class sc_player_energy : IExtensible
    {
        private uint _energy;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when energy is 0, instead of
        /// skipping it as a default value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="energy", DataFormat = DataFormat.TwosComplement)]
        public uint energy
        {
            get { return _energy; }
            set { _energy = value; }
        }
		
		
        private uint _recover_time;
        [ProtoMember(2, IsRequired = true, Name="recover_time", DataFormat = DataFormat.TwosComplement)]
        public uint recover_time
        {
            get { return _recover_time; }
            set { _recover_time = value; }
        }

        /// <summary>
        /// Holder for fields with unknown tags, created lazily. It is passed by ref so that
        /// protobuf-net can allocate it on first use when createIfMissing is true, and it stays
        /// null otherwise.
        /// </summary>
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as sc_player_energy with vigour at tag 1. For example, vigour = 300 encodes as
    /// 08 AC 02: the tag byte, then 300 as a two-byte varint.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_player_vigour")]
    public class sc_player_vigour : IExtensible
    {
        private uint _vigour;
        [ProtoMember(1, IsRequired = true, Name="vigour", DataFormat = DataFormat.TwosComplement)]
        public uint vigour
        {
            get { return _vigour; }
            set { _vigour = value; }
        }
		
		
        private uint _recover_time;
        [ProtoMember(2, IsRequired = true, Name="recover_time", DataFormat = DataFormat.TwosComplement)]
        public uint recover_time
        {
            get { return _recover_time; }
            set { _recover_time = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only field is a required flag at tag 1. With flag = 0 the message still encodes as 08
    /// 00, because required fields are not skipped for default values.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_player_plot_dup_choise_hero")]
    public class cs_player_plot_dup_choise_hero : IExtensible
    {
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
    
    /// <summary>
    /// Same single-field layout as cs_player_plot_dup_choise_hero, so identical bytes can decode as
    /// either class. The message type has to be known from context.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_player_daily_reward")]
    public class cs_player_daily_reward : IExtensible
    {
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
    
    [Serializable, ProtoContract(Name="sc_player_daily_reward_update")]
    public class sc_player_daily_reward_update : IExtensible
    {
        /// <summary>
        /// A required varint at tag 1; a zero need_time is still written.
        /// </summary>
        private uint _need_time;
        [ProtoMember(1, IsRequired = true, Name="need_time", DataFormat = DataFormat.TwosComplement)]
        public uint need_time
        {
            get { return _need_time; }
            set { _need_time = value; }
        }
		
        /// <summary>
        /// Readonly and initialised here, so reward_list is never null. protobuf-net adds decoded
        /// entries to this existing list, so decoding into an instance that already holds entries
        /// appends to them rather than replacing them. An empty list writes nothing for tag 2.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat = DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_player_checkin_reward")]
    public class cs_player_checkin_reward : IExtensible
    {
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
    
    [Serializable, ProtoContract(Name="sc_player_checkin_reward_update")]
    public class sc_player_checkin_reward_update : IExtensible
    {
        /// <summary>
        /// Required varint at tag 1, written even when record_id is 0.
        /// </summary>
        private uint _record_id;
        [ProtoMember(1, IsRequired = true, Name="record_id", DataFormat = DataFormat.TwosComplement)]
        public uint record_id
        {
            get { return _record_id; }
            set { _record_id = value; }
        }
		
        /// <summary>
        /// A bool with DataFormat.Default encodes as a varint 0 or 1. Being required, false is
        /// written explicitly as 10 00.
        /// </summary>
        private bool _can_receive_normal;
        [ProtoMember(2, IsRequired = true, Name="can_receive_normal", DataFormat = DataFormat.Default)]
        public bool can_receive_normal
        {
            get { return _can_receive_normal; }
            set { _can_receive_normal = value; }
        }
		
        private bool _can_receive_vip;
        [ProtoMember(3, IsRequired = true, Name="can_receive_vip", DataFormat = DataFormat.Default)]
        public bool can_receive_vip
        {
            get { return _can_receive_vip; }
            set { _can_receive_vip = value; }
        }
		
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="sc_player_checkin_reward_notice")]
    public class sc_player_checkin_reward_notice : IExtensible
    {	
        /// <summary>
        /// Repeated field at tag 1; it is empty, not null, when no entries arrive.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(1, Name="reward_list", DataFormat = DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }
	
        private bool _is_double;
        [ProtoMember(2, IsRequired = true, Name="is_double", DataFormat = DataFormat.Default)]
        public bool is_double
        {
            get { return _is_double; }
            set { _is_double = value; }
        }

        /// <summary>
        /// A separate repeated field at tag 3 with its own element type. Each entry is its own
        /// length-delimited record under tag 3, so these entries never mix with the tag 1
        /// reward_list.
        /// </summary>
        private readonly List<pb_reward_info_1_d> _final_reward_info_1_d = new List<pb_reward_info_1_d>();
        [ProtoMember(3, Name = "final_reward_info_1_d", DataFormat = DataFormat.Default)]
        public List<pb_reward_info_1_d> final_reward_info_1_d
        {
            get { return _final_reward_info_1_d; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Declares no fields. With no extension data it encodes to zero bytes, so it carries nothing
    /// beyond its type.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_player_checkin_config_query")]
    public class cs_player_checkin_config_query : IExtensible
    {
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name="sc_player_checkin_config_update")]
    public class sc_player_checkin_config_update : IExtensible
    {
        /// <summary>
        /// Each element is a nested pb_player_checkin_config_update, written as one
        /// length-delimited tag 1 record.
        /// </summary>
        private readonly List<pb_player_checkin_config_update> _list = new List<pb_player_checkin_config_update>();
        [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
        public List<pb_player_checkin_config_update> list
        {
            get { return _list; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Declaration order here differs from tag order: reward_list is declared before vip_level but
    /// uses tag 3, and vip_level uses tag 2. protobuf-net writes fields in tag order, so the
    /// encoding is id, vip_level, reward_list.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_player_checkin_config_update")]
    public class pb_player_checkin_config_update : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
		
        /// <summary>
        /// Tag 3, not 2. Renumbering it to follow the declaration order would swap its wire
        /// identity with vip_level.
        /// </summary>
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(3, Name="reward_list", DataFormat = DataFormat.Default)]
        public List<pb_reward_info> reward_list
        {
            get { return _reward_list; }
        }
	
        private uint _vip_level;
        [ProtoMember(2, IsRequired = true, Name="vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }

        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
