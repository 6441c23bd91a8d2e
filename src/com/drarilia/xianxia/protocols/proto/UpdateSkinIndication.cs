/*
 * Carries a repeated list of integer skin ids at tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdateSkinIndication")]
  public partial class UpdateSkinIndication : global::ProtoBuf.IExtensible
  {
    public UpdateSkinIndication() {}
    
    /// <summary>
    /// Not marked packed, so each id is written with its own tag and varint rather than in one
    /// packed block. A negative id takes ten bytes, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skinId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"skinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skinId
    {
      get { return _skinId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
