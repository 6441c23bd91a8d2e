/*
 * Reply holding two lists of StartFightRequest.TeamPos, myPos and enemyPos, a list of
 * ArenaChallengeResponse.ArenaMemberInfo, and a required isMyFriend flag. protobuf-net serializes
 * members by tag number 1 to 4, not by the order they are declared. Declaring isMyFriend after the
 * lists therefore has no effect on the wire.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartDiscussionResponse")]
  public class StartDiscussionResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _myPos = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _enemyPos = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
    /// <summary>
    /// myPos and enemyPos are separate list instances of the same type. Each is getter-only, so
    /// code fills them in place and a read appends entries to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"myPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> myPos
    {
      get { return _myPos; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"enemyPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> enemyPos
    {
      get { return _enemyPos; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList
    {
      get { return _figthList; }
    }

    private bool _isMyFriend;
    /// <summary>
    /// A required bool, so false is written explicitly as a one-byte value instead of being left
    /// out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isMyFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMyFriend
    {
      get { return _isMyFriend; }
      set { _isMyFriend = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
