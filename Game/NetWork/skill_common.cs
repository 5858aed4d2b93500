/*
 * Declares three protobuf-net contract enums in the network namespace, covering attribute kinds,
 * movement kinds and skill result codes. Each member's ProtoEnum Value equals its C# constant, so
 * the number on the wire matches the number in memory.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace network {

  /// <summary>
  /// No member of this enum has the value 0, so a default-initialized field of this type names no
  /// listed constant.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"enum_attr_type")]
  public enum enum_attr_type {
    [global::ProtoBuf.ProtoEnum(Name=@"HP", Value=1)]
    HP = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SPEED", Value=2)]
    SPEED = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ATT_SPEED", Value=3)]
    ATT_SPEED = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"MAX_HP", Value=4)]
    MAX_HP = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ATT_RADIUS", Value=5)]
    ATT_RADIUS = 5
  }
  
  /// <summary>
  /// Numbering starts at 1 and runs without gaps, as in the other two enums.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"enum_move_type")]
  public enum enum_move_type {
    [global::ProtoBuf.ProtoEnum(Name=@"MOVE", Value=1)]
    MOVE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"REPEL", Value=2)]
    REPEL = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"BLINK", Value=3)]
    BLINK = 3
  }
  
  /// <summary>
  /// The Name strings match the member names exactly, so any generated schema reads the same as
  /// this code.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"enum_skill_code")]
  public enum enum_skill_code {
    [global::ProtoBuf.ProtoEnum(Name=@"DOD", Value=1)]
    DOD = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"CRIT", Value=2)]
    CRIT = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_SKILL", Value=3)]
    NOT_SKILL = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_NORMAL", Value=4)]
    NOT_NORMAL = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ALL", Value=5)]
    NOT_ALL = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=6)]
    NORMAL = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"THUMP", Value=7)]
    THUMP = 7
  }
  
}

#endregion Designer generated code
