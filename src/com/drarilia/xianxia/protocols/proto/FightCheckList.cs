/*
 * Wraps one repeated field of ArenaMemberInfo entries, in the shape nested in
 * ArenaChallengeResponse, as a protobuf-net message.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightCheckList")]
  public class FightCheckList : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Field 1, under the wire name figthList. The getter-only list is never null. Each entry is
    /// written as its own length-prefixed embedded message, so an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
