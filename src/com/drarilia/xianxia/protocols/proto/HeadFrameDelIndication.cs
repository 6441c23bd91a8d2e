/*
 * Defines a protobuf-net message that holds one int under tag 1; Indication carries it as member
 * 67.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeadFrameDelIndication")]
  public class HeadFrameDelIndication : global::ProtoBuf.IExtensible {
    private int _headFrameId = default(int);
    /// <summary>
    /// An id of 0 equals the DefaultValue and is left out, so a zero id and an empty body read back
    /// the same, both giving 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"headFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headFrameId {
      get { return _headFrameId; }
      set { _headFrameId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
