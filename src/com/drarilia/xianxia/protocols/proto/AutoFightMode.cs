namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// Which battle kind an auto-fight switch belongs to; sent as SaveAutomaticCombatCommand.type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AutoFightMode")]
  public enum AutoFightMode {

    [global::ProtoBuf.ProtoEnum(Name=@"STORY_MODE", Value=1)]
    STORY_MODE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FORBIDDEN_MODE", Value=2)]
    FORBIDDEN_MODE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"SURPRISE_MODE", Value=3)]
    SURPRISE_MODE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ROOT_MODE", Value=4)]
    ROOT_MODE = 4
  }
}
