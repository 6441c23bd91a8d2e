/*
 * Defines a protocol buffers message with no declared fields, so a fresh instance serializes to
 * zero bytes.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TssSdkUserExtResponse")]
  public partial class TssSdkUserExtResponse : global::ProtoBuf.IExtensible
  {
    public TssSdkUserExtResponse() {}
    
    /// <summary>
    /// Holds any fields that arrive with unknown tags so they are written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
