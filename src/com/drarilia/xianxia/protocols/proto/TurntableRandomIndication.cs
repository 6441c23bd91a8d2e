/*
 * Wraps a single IsOpenTurntableRandomResponse message under tag 1, so that payload can travel as
 * a message type of its own.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TurntableRandomIndication")]
  public partial class TurntableRandomIndication : global::ProtoBuf.IExtensible
  {
    public TurntableRandomIndication() {}
    
    /// <summary>
    /// Kept null until assigned or read. Because it is required, the serializer writes the nested
    /// message as a length-delimited field even when all of its contents are defaults.
    /// </summary>
    private IsOpenTurntableRandomResponse _isOpenTurntableRandomResponse;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"isOpenTurntableRandomResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public IsOpenTurntableRandomResponse isOpenTurntableRandomResponse
    {
      get { return _isOpenTurntableRandomResponse; }
      set { _isOpenTurntableRandomResponse = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
