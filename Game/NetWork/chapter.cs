/*
 * Declares three protobuf-net message contracts for chapter rewards: a request with a chapter
 * number and a star count, a reply with a numeric result, two repeated reward lists and a
 * byte-array error message, and an update that wraps one pb_chapter_unit. The classes only hold
 * data. Encoding is driven by the ProtoMember tag numbers, and each class keeps an extension
 * object so that fields with unknown tags read from the wire are kept rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace network
{
    [Serializable, ProtoContract(Name="cs_draw_chapter_rewards_request")]
    public class cs_draw_chapter_rewards_request : IExtensible
    {
        private uint _chapter;
        /// <summary>
        /// IsRequired makes the serializer write this field even when it is 0. A request for
        /// chapter 0 therefore still carries key byte 0x08 followed by 0x00 instead of encoding as
        /// empty.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="chapter", DataFormat=DataFormat.TwosComplement)]
        public uint chapter { get { return _chapter; } set { _chapter = value; } }

        private uint _star;
        [ProtoMember(2, IsRequired=true, Name="star", DataFormat=DataFormat.TwosComplement)]
        public uint star { get { return _star; } set { _star = value; } }

        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to store fields whose tags match no member here. With
        /// createIfMissing false it returns whatever is stored, which is null when nothing unknown
        /// was read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_draw_chapter_rewards_reply")]
    public class sc_draw_chapter_rewards_reply : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result { get { return _result; } set { _result = value; } }

        private readonly List<pb_reward_info> _reward_info_s = new List<pb_reward_info>();
        [ProtoMember(2, Name="reward_info_s", DataFormat=DataFormat.Default)]
        public List<pb_reward_info> reward_info_s { get { return _reward_info_s; } }

        private readonly List<pb_reward_info_1_d> _final_reward_info_1_d = new List<pb_reward_info_1_d>();
        [ProtoMember(3, Name="final_reward_info_1_d", DataFormat=DataFormat.Default)]
        public List<pb_reward_info_1_d> final_reward_info_1_d { get { return _final_reward_info_1_d; } }

        private byte[] _err_msg;
        /// <summary>
        /// Starts null, and stays null after decoding a reply that lacks tag 4. The serializer
        /// copies these bytes as they are and does not decode them as text.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="err_msg", DataFormat=DataFormat.Default)]
        public byte[] err_msg { get { return _err_msg; } set { _err_msg = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="sc_update_chapter")]
    public class sc_update_chapter : IExtensible
    {
        private pb_chapter_unit _chapter_unit;
        [ProtoMember(1, IsRequired=true, Name="chapter_unit", DataFormat=DataFormat.Default)]
        public pb_chapter_unit chapter_unit { get { return _chapter_unit; } set { _chapter_unit = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
