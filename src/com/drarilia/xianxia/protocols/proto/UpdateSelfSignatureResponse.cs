/*
 * Declares a message with no fields, so a default instance serializes to an empty buffer.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdateSelfSignatureResponse")]
  public partial class UpdateSelfSignatureResponse : global::ProtoBuf.IExtensible
  {
    public UpdateSelfSignatureResponse() {}
    
    /// <summary>
    /// Created only on demand, when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
