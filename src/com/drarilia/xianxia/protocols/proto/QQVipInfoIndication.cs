/*
 * Carries a single required int under tag 1 as a protobuf-net message, with an extension slot that
 * keeps fields it does not declare.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQVipInfoIndication")]
  public class QQVipInfoIndication : global::ProtoBuf.IExtensible {
    public QQVipInfoIndication() {}
    
    private int _is_vip_svip = default(int);
    /// <summary>
    /// Because IsRequired is true, the value is written even when it is 0, unlike fields that carry
    /// a DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_vip_svip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int is_vip_svip {
      get { return _is_vip_svip; }
      set { _is_vip_svip = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
