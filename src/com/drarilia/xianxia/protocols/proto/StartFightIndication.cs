/*
 * Message holding an optional roomId, a list of ArenaMemberInfo entries and two TeamPos lists
 * named player1 and player2, all serialized by protobuf-net under tags 1 to 4. It uses the same
 * element types as StartDiscussionResponse and StartEmpowermentResponse, so changes to those
 * shared classes change this message too.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFightIndication")]
  public class StartFightIndication : global::ProtoBuf.IExtensible {
    private int _roomId;
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _player1 = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _player2 = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    /// <summary>
    /// Optional with a default of zero, so a zero roomId is not sent and cannot be told apart from
    /// a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList
    {
      get { return _figthList; }
    }

    /// <summary>
    /// player1 and player2 are separate list instances under separate tags, 3 and 4. A reader fills
    /// each from its own tag, so swapping the tag numbers would swap the two sides on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"player1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> player1
    {
      get { return _player1; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"player2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> player2
    {
      get { return _player2; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
