/*
 * Request and response pair for locking or unlocking one yaofu. The request carries a required
 * string yaofuId on tag 1 and a required int lockTag on tag 2. The response defines no fields, so
 * it deserializes to an empty object apart from any unknown fields stored by its extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuLockOrUnLockRequest")]
  public class YaofuLockOrUnLockRequest : global::ProtoBuf.IExtensible {
    public YaofuLockOrUnLockRequest() {}
    
    private string _yaofuId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string yaofuId {
      get { return _yaofuId; }
      set { _yaofuId = value; }
    }
    private int _lockTag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lockTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lockTag {
      get { return _lockTag; }
      set { _lockTag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Without fields of its own, this class can be read from any message body; unknown tags go to
  /// extensionObject.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuLockOrUnLockResponse")]
  public class YaofuLockOrUnLockResponse : global::ProtoBuf.IExtensible {
    public YaofuLockOrUnLockResponse() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
