/*
 * Request carrying headId and headFrame as int fields 1 and 2; both are marked IsRequired, so they
 * are written on every encode, even when 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeHeadOrFrameRequest")]
  public class ChangeHeadOrFrameRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No DefaultValue here: with IsRequired true, a headId of 0 still produces key 0x08 and value
    /// 0x00, two bytes.
    /// </summary>
    private int _headId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int headId {
      get { return _headId; }
      set { _headId = value; }
    }

    /// <summary>
    /// Field 2, key byte 0x10; always written, as with headId.
    /// </summary>
    private int _headFrame;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"headFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int headFrame {
      get { return _headFrame; }
      set { _headFrame = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
