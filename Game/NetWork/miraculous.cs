/*
 * Declares protobuf-net contracts for strengthening, strengthen transform and a shop under the
 * miraculous name, holding data only. sc_miraculous_strengthen_result reports a result code plus
 * an optional equipment uuid and new level. cs_miraculous_strengthen_transform names an origin and
 * a target equipment uuid, and sc_miraculous_strengthen_transform_result returns only a code.
 * sc_miraculous_shop_info describes one shop entry, cs_miraculous_shop_buy asks for a quantity of
 * a shop_id, and sc_miraculous_shop_buy_result returns a code with pb_reward_info items. Each
 * class keeps a lazily created extension slot for fields it does not declare.
 */
using System;
using System.Collections.Generic;

namespace network
{
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_miraculous_strengthen_result")]
    public partial class sc_miraculous_strengthen_result : ProtoBuf.IExtensible {
        private uint _result;

        /// <summary>
        /// result is required, so it is always written even when zero; the two members after it are
        /// optional.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The "" initializer matches DefaultValue(@""), so an empty uuid is left off the wire, and
        /// an absent uuid reads back as an empty string rather than null.
        /// </summary>
        private string _equipment_uuid = "";

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"equipment_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(@"")]
        public string equipment_uuid {
            get { return _equipment_uuid; }
            set { _equipment_uuid = value; }
        }

        private uint _new_strengthen_lv;

        /// <summary>
        /// default(uint) is 0, so a level of 0 is not written and a message without tag 3 reads
        /// back as 0. A reader cannot tell an explicit 0 from an omitted value.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"new_strengthen_lv", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint new_strengthen_lv {
            get { return _new_strengthen_lv; }
            set { _new_strengthen_lv = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"cs_miraculous_strengthen_transform")]
    public partial class cs_miraculous_strengthen_transform : ProtoBuf.IExtensible {
        /// <summary>
        /// Both uuids are required strings with no initializer, so they are null until set.
        /// </summary>
        private string _origin_equipment_uuid;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"origin_equipment_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string origin_equipment_uuid {
            get { return _origin_equipment_uuid; }
            set { _origin_equipment_uuid = value; }
        }

        private string _target_equipment_uuid;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"target_equipment_uuid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string target_equipment_uuid {
            get { return _target_equipment_uuid; }
            set { _target_equipment_uuid = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_miraculous_strengthen_transform_result")]
    public partial class sc_miraculous_strengthen_transform_result : ProtoBuf.IExtensible {
        private uint _result;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_miraculous_shop_info")]
    public partial class sc_miraculous_shop_info : ProtoBuf.IExtensible {
        private uint _shop_id;

        /// <summary>
        /// All five fields are required. desc here is a text string, unlike the byte-array desc in
        /// mission_free_reward_unit.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"shop_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint shop_id {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        private string _desc;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string desc {
            get { return _desc; }
            set { _desc = value; }
        }

        private uint _cost_num;

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cost_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint cost_num {
            get { return _cost_num; }
            set { _cost_num = value; }
        }

        private uint _cost_original;

        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"cost_original", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint cost_original {
            get { return _cost_original; }
            set { _cost_original = value; }
        }

        private uint _left_time;

        /// <summary>
        /// left_time is an unsigned varint, and this class does not define its unit.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"left_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint left_time {
            get { return _left_time; }
            set { _left_time = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"cs_miraculous_shop_buy")]
    public partial class cs_miraculous_shop_buy : ProtoBuf.IExtensible {
        private uint _shop_id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"shop_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint shop_id {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        private uint _buy_num;

        /// <summary>
        /// buy_num is sent exactly as set; because the field is required, a zero is still written.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buy_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint buy_num {
            get { return _buy_num; }
            set { _buy_num = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"sc_miraculous_shop_buy_result")]
    public partial class sc_miraculous_shop_buy_result : ProtoBuf.IExtensible {
        private uint _result;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The list is created once and has no setter, so it is never null. Deserialization appends
        /// one item through Add for each tag-2 entry, after any items already present.
        /// </summary>
        private readonly List<pb_reward_info> _rewards = new List<pb_reward_info>();

        [ProtoBuf.ProtoMember(2, Name = @"rewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<pb_reward_info> rewards {
            get { return _rewards; }
        }

        /// <summary>
        /// Storage is allocated only when GetExtensionObject is called with createIfMissing set to
        /// true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
