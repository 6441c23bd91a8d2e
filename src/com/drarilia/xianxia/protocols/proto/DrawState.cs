namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// GetPlayerInfoResponse.drawState. 0 is the field's default; PlayerInfoManager treats 1 as "can draw".
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DrawState")]
  public enum DrawState {

    [global::ProtoBuf.ProtoEnum(Name=@"CAN_NOT_DRAW", Value=0)]
    CAN_NOT_DRAW = 0
  }
}
