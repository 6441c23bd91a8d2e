/*
 * Wrapper message whose only member is an optional nested SignInfoGetIndication under tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInfoGetResponse")]
  public class SignInfoGetResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts as null, and DefaultValue(null) lets protobuf-net skip it on write. A reply without
    /// tag 1 leaves it null, so readers must check before use.
    /// </summary>
    private com.drarilia.xianxia.protocols.proto.SignInfoGetIndication _signInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"signInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.SignInfoGetIndication signInfo
    {
      get { return _signInfo; }
      set { _signInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
