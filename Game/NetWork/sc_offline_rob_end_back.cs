/*
 * Makes up the protobuf-net message sc_offline_rob_end_back from a required unsigned result,
 * repeated pb_reward_info entries, and two repeated lists of pb_offline_rob_end_score (scores_self
 * and scores_obj). The three lists are created with the object and exposed without setters, so
 * they are never null and are filled in place. Unknown tags go to extensionObject.
 */
using System;
		using System.Collections.Generic;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_offline_rob_end_back")]
		public class sc_offline_rob_end_back : global::ProtoBuf.IExtensible
		{
			private uint _result;
			/// <summary>
			/// readonly and created at construction. When a message is read, protobuf-net adds each
			/// decoded entry to this existing list, so reading into an instance that already has
			/// entries appends to them.
			/// </summary>
			private readonly global::System.Collections.Generic.List<pb_reward_info> _reward_list = new global::System.Collections.Generic.List<pb_reward_info>();
			private readonly global::System.Collections.Generic.List<pb_offline_rob_end_score> _scores_self = new global::System.Collections.Generic.List<pb_offline_rob_end_score>();
			private readonly global::System.Collections.Generic.List<pb_offline_rob_end_score> _scores_obj = new global::System.Collections.Generic.List<pb_offline_rob_end_score>();
			private global::ProtoBuf.IExtension extensionObject;
			public sc_offline_rob_end_back() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint result
					{
						get { return _result; }
						set { _result = value; }
					}
		/// <summary>
		/// Each reward is written as its own length-delimited sub-message under key 0x12, in list
		/// order. An empty list writes nothing, and an absent tag leaves the list empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="reward_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pb_reward_info> reward_list
				{
					get { return _reward_list; }
				}
			
		/// <summary>
		/// scores_self uses tag 3 (key 0x1A) and scores_obj uses tag 4 (key 0x22). Entries are told
		/// apart by tag, not by position, so both lists can hold any number of items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="scores_self", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pb_offline_rob_end_score> scores_self
				{
					get { return _scores_self; }
				}
			
		[global::ProtoBuf.ProtoMember(4, Name="scores_obj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pb_offline_rob_end_score> scores_obj
				{
					get { return _scores_obj; }
				}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
