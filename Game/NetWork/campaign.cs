/*
 * Declares the protobuf-net contracts for the campaign messages: data classes whose private fields
 * are bound to numbered protobuf fields through ProtoMember tags, so protobuf-net can turn each
 * object into bytes and back. Larger messages reuse smaller ones: cs_campaign_start and
 * pb_hero_campaign_list hold pb_hero_campaign entries, sc_hero_campaign_list holds
 * pb_hero_campaign_list groups, sc_campaign_status_query holds pb_campaign_status rows, and two
 * sc_ messages hold pb_reward_info lists. Every class implements IExtensible, so fields with tags
 * it does not declare are kept in an extension object and written out again on the next
 * serialization. The peer must agree on the tag numbers and data formats, not on the C# names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    /// <summary>
    /// One required uint. IsRequired makes protobuf-net write it even when it holds 0, so flag 0
    /// still encodes as the two bytes 0x08 0x00: the key for field 1 with varint wire type, then
    /// the value.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_campaign_draw_reward")]
    public class cs_campaign_draw_reward : IExtensible
    {
        private uint _flag;
        /// <summary>
        /// Tag 1 is what marks this value on the wire, and the Name string is not written to the
        /// wire. Renaming the property therefore changes nothing the peer sees, but changing the
        /// number breaks decoding on the other side.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until protobuf-net
        /// asks for it with createIfMissing set, so a message without unknown fields allocates
        /// nothing extra.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this hook off the public surface.
        /// Extensible.GetExtensionObject creates the store through the ref when asked to, and
        /// otherwise hands back whatever the field already holds.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same layout as cs_campaign_draw_reward, a required uint at tag 1. Equal flags give
    /// identical bytes for the two, so the payload alone cannot tell them apart and the receiver
    /// has to know the type beforehand.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_campaign_end")]
    public class cs_campaign_end : IExtensible
    {
        private uint _flag;
        [ProtoMember(1, IsRequired=true, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public uint flag { get { return _flag; } set { _flag = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required varints. For example, id 300 and type 2 encode as 0x08 0xAC 0x02 0x10 0x02: 300
    /// needs two varint bytes because it exceeds 127.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_campaign_kill_monster")]
    public class cs_campaign_kill_monster : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _type;
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required uints come first, followed by a repeated pb_hero_campaign at tag 3. Each
    /// element is written as its own length-delimited entry under key 0x1A.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_campaign_start")]
    public class cs_campaign_start : IExtensible
    {
        private uint _group_id;
        [ProtoMember(1, IsRequired=true, Name="group_id", DataFormat=DataFormat.TwosComplement)]
        public uint group_id { get { return _group_id; } set { _group_id = value; } }

        private uint _dup_id;
        [ProtoMember(2, IsRequired=true, Name="dup_id", DataFormat=DataFormat.TwosComplement)]
        public uint dup_id { get { return _dup_id; } set { _dup_id = value; } }

        /// <summary>
        /// The field is readonly and exposed through a getter only, so callers add entries instead
        /// of assigning a list. protobuf-net fills this same list, which means deserializing into
        /// an instance that already holds entries appends to them. An empty list writes nothing,
        /// and a message lacking tag 3 leaves the list empty rather than null.
        /// </summary>
        private readonly List<pb_hero_campaign> _list = new List<pb_hero_campaign>();
        [ProtoMember(3, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_campaign> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so it serializes to zero bytes unless extension data is present; the
    /// message type itself carries the meaning.
    /// </summary>
    [Serializable, ProtoContract(Name="cs_campaign_status_query")]
    public class cs_campaign_status_query : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All four fields are required, so even an all-zero status takes 8 bytes: a one-byte key and a
    /// one-byte 0 for each of tags 1 to 4.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_campaign_status")]
    public class pb_campaign_status : IExtensible
    {
        private uint _times;
        [ProtoMember(1, IsRequired=true, Name="times", DataFormat=DataFormat.TwosComplement)]
        public uint times { get { return _times; } set { _times = value; } }

        private uint _status;
        [ProtoMember(2, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
        public uint status { get { return _status; } set { _status = value; } }

        private uint _group_id;
        [ProtoMember(3, IsRequired=true, Name="group_id", DataFormat=DataFormat.TwosComplement)]
        public uint group_id { get { return _group_id; } set { _group_id = value; } }

        private uint _left_time;
        [ProtoMember(4, IsRequired=true, Name="left_time", DataFormat=DataFormat.TwosComplement)]
        public uint left_time { get { return _left_time; } set { _left_time = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// uuid is written as a length-delimited UTF-8 string under key 0x0A, and pos as a varint under
    /// key 0x10.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_hero_campaign")]
    public class pb_hero_campaign : IExtensible
    {
        private string _uuid;
        [ProtoMember(1, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
        public string uuid { get { return _uuid; } set { _uuid = value; } }

        private uint _pos;
        [ProtoMember(2, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos { get { return _pos; } set { _pos = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Binds a group_id to a set of pb_hero_campaign entries. Because the list sits at tag 2 here
    /// instead of tag 3 as in cs_campaign_start, its element key is 0x12.
    /// </summary>
    [Serializable, ProtoContract(Name="pb_hero_campaign_list")]
    public class pb_hero_campaign_list : IExtensible
    {
        private uint _group_id;
        [ProtoMember(1, IsRequired=true, Name="group_id", DataFormat=DataFormat.TwosComplement)]
        public uint group_id { get { return _group_id; } set { _group_id = value; } }

        private readonly List<pb_hero_campaign> _list = new List<pb_hero_campaign>();
        [ProtoMember(2, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_campaign> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so it encodes as zero bytes apart from any extension data.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_campaign_draw_reward")]
    public class sc_campaign_draw_reward : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The required tags 1 and 3 sit on either side of the optional repeated tag 2. When
    /// reward_list is empty, only result and total_exp go on the wire, and both are written even
    /// when they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_campaign_end_back")]
    public class sc_campaign_end_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private uint _total_exp;
        [ProtoMember(3, IsRequired=true, Name="total_exp", DataFormat=DataFormat.TwosComplement)]
        public uint total_exp { get { return _total_exp; } set { _total_exp = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five required varints at tags 1 to 5. All five are always written, so the smallest encoding
    /// is 10 bytes, and each value above 127 adds at least one byte.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_campaign_kill_monster_back")]
    public class sc_campaign_kill_monster_back : IExtensible
    {
        private uint _add_hero;
        [ProtoMember(1, IsRequired=true, Name="add_hero", DataFormat=DataFormat.TwosComplement)]
        public uint add_hero { get { return _add_hero; } set { _add_hero = value; } }

        private uint _id;
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _add_money;
        [ProtoMember(3, IsRequired=true, Name="add_money", DataFormat=DataFormat.TwosComplement)]
        public uint add_money { get { return _add_money; } set { _add_money = value; } }

        private uint _add_exp;
        [ProtoMember(4, IsRequired=true, Name="add_exp", DataFormat=DataFormat.TwosComplement)]
        public uint add_exp { get { return _add_exp; } set { _add_exp = value; } }

        private uint _add_item;
        [ProtoMember(5, IsRequired=true, Name="add_item", DataFormat=DataFormat.TwosComplement)]
        public uint add_item { get { return _add_item; } set { _add_item = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a numeric result with a reason string at tag 2, which is written length-delimited as
    /// UTF-8.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_campaign_start_back")]
    public class sc_campaign_start_back : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private string _reason;
        [ProtoMember(2, IsRequired=true, Name="reason", DataFormat=DataFormat.Default)]
        public string reason { get { return _reason; } set { _reason = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The single repeated field holds one pb_campaign_status per entry, and an empty list makes
    /// the whole message zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_campaign_status_query")]
    public class sc_campaign_status_query : IExtensible
    {
        private readonly List<pb_campaign_status> _list = new List<pb_campaign_status>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_campaign_status> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Nests two levels deep: each pb_hero_campaign_list element carries its own list of
    /// pb_hero_campaign, and each level is length-prefixed.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_hero_campaign_list")]
    public class sc_hero_campaign_list : IExtensible
    {
        private readonly List<pb_hero_campaign_list> _list = new List<pb_hero_campaign_list>();
        [ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
        public List<pb_hero_campaign_list> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a reward list at tag 1. The same pb_reward_info element type appears at tag 2
    /// in sc_campaign_end_back.
    /// </summary>
    [Serializable, ProtoContract(Name="sc_update_end_reward")]
    public class sc_update_end_reward : IExtensible
    {
        private readonly List<pb_reward_info> _reward_list = new List<pb_reward_info>();
        [ProtoMember(1, Name="reward_list", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_list { get { return _reward_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
