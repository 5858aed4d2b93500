/*
 * Declares protobuf-net wire contracts for reward data: a single reward record, a wrapper that
 * holds a repeated list of those records, and two enums whose named values map to fixed wire
 * numbers. The record and the wrapper implement IExtensible, so protobuf-net keeps any field it
 * does not recognise on an attached extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [ProtoContract(Name="enum_reward_type")]
    public enum enum_reward_type
    {
        /// <summary>
        /// Value 2 here matches REWARD_TYPE_HERO in pb_reward_type below. pb_reward_info.type is a
        /// plain uint, so either enum needs a cast before it can be compared with that field.
        /// </summary>
        [ProtoEnum(Name="HEROS", Value=2)]
        HEROS = 2
    }

    [Serializable, ProtoContract(Name="pb_reward_info")]
    public class pb_reward_info : IExtensible
    {
        private uint _content;
        [ProtoMember(1, IsRequired=true, Name="content", DataFormat=DataFormat.TwosComplement)]
        public uint content { get { return _content; } set { _content = value; } }

        private uint _type;
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private uint _num;
        [ProtoMember(3, IsRequired=true, Name="num", DataFormat=DataFormat.TwosComplement)]
        public uint num { get { return _num; } set { _num = value; } }

        private float _num_float;
        /// <summary>
        /// FixedSize writes the float as exactly four bytes, unlike the varint fields above.
        /// Because of IsRequired, protobuf-net emits it even when it is 0, so num and num_float
        /// both travel on every record.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="num_float", DataFormat=DataFormat.FixedSize)]
        public float num_float { get { return _num_float; } set { _num_float = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="pb_reward_info_1_d")]
    public class pb_reward_info_1_d : IExtensible
    {
        /// <summary>
        /// The property has no setter, but the list exists from construction, so deserialization
        /// appends decoded items into it. An absent field leaves it empty rather than null.
        /// </summary>
        private readonly List<pb_reward_info> _pb_reward_info_s = new List<pb_reward_info>();
        [ProtoMember(1, Name="pb_reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> pb_reward_info_s { get { return _pb_reward_info_s; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name="pb_reward_type")]
    public enum pb_reward_type
    {
        [ProtoEnum(Name="REWARD_TYPE_HERO", Value=2)]
        REWARD_TYPE_HERO = 2,
        [ProtoEnum(Name="REWARD_TYPE_GOLD", Value=3)]
        REWARD_TYPE_GOLD = 3
    }
}
