/*
 * Request message carrying one required integer, HeapRewardId, under protobuf tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignGetHeapRewardRequest")]
  public class SignGetHeapRewardRequest : global::ProtoBuf.IExtensible {
    private int _HeapRewardId;
    /// <summary>
    /// The wire name starts with a capital letter, unlike the other messages. It is only metadata,
    /// because the tag number alone identifies the field in binary form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HeapRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HeapRewardId
    {
      get { return _HeapRewardId; }
      set { _HeapRewardId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
