namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// Values of Response.result. 1 is success, as every reply check reads it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ServerResultCode")]
  public enum ServerResultCode {

    [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
    SUCCESS = 1,

    /// <summary>
    /// Codes from USER_ERROR_MIN to USER_ERROR_MAX are answered by the code that sent the request
    /// (for example 666, a failed fight, in SOLRAZOBattleProxy), so PacketDispatch shows no common tip for them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"USER_ERROR_MIN", Value=2)]
    USER_ERROR_MIN = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"USER_ERROR_MAX", Value=999)]
    USER_ERROR_MAX = 999
  }
}
