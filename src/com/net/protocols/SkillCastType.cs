namespace com.net.protocols {

  /// <summary>
  /// A skill's cast_type in the skill table, as HeroDetailData reads it. 3 is the type that
  /// SoldierDetailData skips by number in the same check; 1 is the manual skill.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SkillCastType")]
  public enum SkillCastType {

    [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_SKILL", Value=1)]
    SPECIAL_SKILL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PASSIVE", Value=3)]
    PASSIVE = 3
  }
}
