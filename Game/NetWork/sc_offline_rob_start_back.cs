/*
 * Describes the protobuf-net message sc_offline_rob_start_back: a required unsigned result (tag
 * 1), a required leader_hero_uuid string (tag 2) and a repeated list of hero at tag 3. The heroes
 * list is created with the object and filled in place during reads. Unknown tags are preserved in
 * extensionObject.
 */
using System;
		using System.Collections.Generic;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="sc_offline_rob_start_back")]
		public class sc_offline_rob_start_back : global::ProtoBuf.IExtensible
		{
			private uint _result;
			private string _leader_hero_uuid;
			private readonly global::System.Collections.Generic.List<hero> _heroes = new global::System.Collections.Generic.List<hero>();
			private global::ProtoBuf.IExtension extensionObject;
			public sc_offline_rob_start_back() {}
		
		/// <summary>
		/// result is a varint and is written even when it is 0, as 0x08 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint result
					{
						get { return _result; }
						set { _result = value; }
					}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="leader_hero_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string leader_hero_uuid
					{
						get { return _leader_hero_uuid; }
						set { _leader_hero_uuid = value; }
					}
		/// <summary>
		/// No setter: protobuf-net adds decoded hero entries to the existing readonly list, each
		/// from its own length-delimited record under key 0x1A. An empty list sends nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="heroes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<hero> heroes
				{
					get { return _heroes; }
				}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
