/*
 * Request message with two required integers, result and challengeUid, which protobuf-net
 * serializes under tags 1 and 2.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareDiscussionRequest")]
  public class ShareDiscussionRequest : global::ProtoBuf.IExtensible {
    private int _result;
    private int _challengeUid;
    /// <summary>
    /// Required, so the value is written on every serialize even when it is zero. Optional fields
    /// in the sibling messages skip zero instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"challengeUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeUid
    {
      get { return _challengeUid; }
      set { _challengeUid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
