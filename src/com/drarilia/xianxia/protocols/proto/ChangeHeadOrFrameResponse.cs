/*
 * Reply with one int isChangeHead at field 1, left out of the output when 0, so 0 and absent
 * decode alike.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeHeadOrFrameResponse")]
  public class ChangeHeadOrFrameResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Read as an int, not a bool, so any varint value the sender writes is kept as that number.
    /// </summary>
    private int _isChangeHead = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"isChangeHead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isChangeHead {
      get { return _isChangeHead; }
      set { _isChangeHead = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
