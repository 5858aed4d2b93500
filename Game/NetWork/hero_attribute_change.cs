/*
 * Protocol-buffer message, serialized through protobuf-net, that carries attribute increments for
 * a hero: two unsigned integers followed by ten floats, numbered 1 to 12 on the wire. Every field
 * is optional and declares its type's default, so protobuf-net leaves out a field still at zero
 * when writing, and a field absent when reading stays zero. Unknown fields met while reading are
 * kept in the extension object and written back out.
 */
namespace network
{
    /// <summary>
    /// 属性变化
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"hero_attribute_change")]
    public  class hero_attribute_change : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor lets the serializer create instances before filling
        /// fields; each field starts at zero.
        /// </summary>
        public hero_attribute_change() {}
        
        private uint _hp_inc;
        /// <summary>
        /// Sent as a plain varint, so small increments take one or two bytes plus the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hp_inc
        {
            get { return _hp_inc; }
            set { _hp_inc = value; }
        }
        private uint _att_inc;
        /// <summary>
        /// Field numbers, not property names or declaration order, identify values on the wire, so
        /// renumbering a field breaks compatibility with the other end.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"att_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint att_inc
        {
            get { return _att_inc; }
            set { _att_inc = value; }
        }
        private float _arm_inc;
        /// <summary>
        /// FixedSize makes each float field from 3 onward take four bytes plus its tag, whatever
        /// its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arm_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float arm_inc
        {
            get { return _arm_inc; }
            set { _arm_inc = value; }
        }
        private float _ma_inc;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ma_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float ma_inc
        {
            get { return _ma_inc; }
            set { _ma_inc = value; }
        }
        private float _md_inc;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"md_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float md_inc
        {
            get { return _md_inc; }
            set { _md_inc = value; }
        }
        private float _holy_attack_inc;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"holy_attack_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float holy_attack_inc
        {
            get { return _holy_attack_inc; }
            set { _holy_attack_inc = value; }
        }
        private float _dod_inc;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dod_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float dod_inc
        {
            get { return _dod_inc; }
            set { _dod_inc = value; }
        }
        private float _dar_inc;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dar_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float dar_inc
        {
            get { return _dar_inc; }
            set { _dar_inc = value; }
        }
        private float _da_inc;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"da_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float da_inc
        {
            get { return _da_inc; }
            set { _da_inc = value; }
        }
        private float _dad_inc;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dad_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float dad_inc
        {
            get { return _dad_inc; }
            set { _dad_inc = value; }
        }
        private float _att_speed_inc;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"att_speed_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float att_speed_inc
        {
            get { return _att_speed_inc; }
            set { _att_speed_inc = value; }
        }
        private float _speed_inc;
        /// <summary>
        /// Numbers 1 to 12 are all taken, so a new field needs 13 or above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"speed_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float speed_inc
        {
            get { return _speed_inc; }
            set { _speed_inc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to reach storage for unrecognised fields, and creates it on
        /// demand only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
