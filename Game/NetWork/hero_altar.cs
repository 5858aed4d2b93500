/*
 * Declares the ProtoBuf contracts for hero altar messages. The messages are a field-less info
 * query, a buy message holding a uint type, a reply listing pb_hero_altar_info records, and a buy
 * result carrying a result code, two reward lists and a cost. Each pb_hero_altar_info pairs a type
 * with two reward lists and a cost. Both cs_buy_hero_altar and pb_hero_altar_info put their uint
 * type at tag 1. Each class keeps an extension object, so undeclared tags survive a decode and
 * re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_buy_hero_altar")]
    public class cs_buy_hero_altar : IExtensible
    {
        private uint _type;
        /// <summary>
        /// Required varint at tag 1, so type 0 is still written, as bytes 0x08 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="cs_hero_altar_info")]
    public class cs_hero_altar_info : IExtensible
    {
        /// <summary>
        /// No fields, so with no extension data this query encodes to zero bytes.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_hero_altar_info")]
    public class pb_hero_altar_info : IExtensible
    {
        private uint _type;
        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// daily_hot and weekly_hot share an element type but use tags 2 and 3. Each is filled only
        /// from its own tag, and ProtoBuf appends to these readonly lists when merging.
        /// </summary>
        private readonly List<pb_reward_info> _daily_hot = new List<pb_reward_info>();
        [ProtoMember(2, Name="daily_hot", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> daily_hot { get { return _daily_hot; } }

        private readonly List<pb_reward_info> _weekly_hot = new List<pb_reward_info>();
        [ProtoMember(3, Name="weekly_hot", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> weekly_hot { get { return _weekly_hot; } }

        private uint _cost;
        [ProtoMember(4, IsRequired=true, Name="cost", DataFormat=DataFormat.TwosComplement)]
        public uint cost { get { return _cost; } set { _cost = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_buy_hero_altar_result")]
    public class sc_buy_hero_altar_result : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        /// <summary>
        /// reward_list and final_reward_list use different element types under tags 2 and 3.
        /// Neither is derived from the other in this class.
        /// </summary>
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private readonly List<pb_reward_info_1_d> _final_reward_list = new List<pb_reward_info_1_d>();
        [ProtoMember(3, Name="final_reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info_1_d> final_reward_list { get { return _final_reward_list; } }

        private uint _cost;
        [ProtoMember(4, IsRequired=true, Name="cost", DataFormat=DataFormat.TwosComplement)]
        public uint cost { get { return _cost; } set { _cost = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_hero_altar_info")]
    public class sc_hero_altar_info : IExtensible
    {
        /// <summary>
        /// Each altar record is a length-delimited sub-message under tag 1, in list order.
        /// </summary>
        private readonly List<pb_hero_altar_info> _hero_altar_list = new List<pb_hero_altar_info>();
        [ProtoMember(1, Name="hero_altar_list", DataFormat=DataFormat.Default)]
        public List<pb_hero_altar_info> hero_altar_list { get { return _hero_altar_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
