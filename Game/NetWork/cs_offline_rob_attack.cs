/*
 * Carries one protobuf-net message, cs_offline_rob_attack, holding a hero_uuid string at tag 1 and
 * an unsigned hurt_value at tag 2. Both are marked required, so the serializer writes them even
 * when they hold defaults. Tags not declared here are kept through extensionObject.
 */
using System;
		using network;
        namespace network {
		using scg = global::System.Collections.Generic;
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="cs_offline_rob_attack")]
		public class cs_offline_rob_attack : global::ProtoBuf.IExtensible
		{
			private string _hero_uuid;
			private uint _hurt_value;
			private global::ProtoBuf.IExtension extensionObject;
			public cs_offline_rob_attack() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="hero_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string hero_uuid
					{
						get { return _hero_uuid; }
						set { _hero_uuid = value; }
					}
		/// <summary>
		/// TwosComplement encodes hurt_value as a varint. Values 0 to 127 take one byte, 300 takes
		/// two (0xAC 0x02), and uint.MaxValue takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hurt_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint hurt_value
					{
						get { return _hurt_value; }
						set { _hurt_value = value; }
					}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                }
}
