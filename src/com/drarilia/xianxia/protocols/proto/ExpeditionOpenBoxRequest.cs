/*
 * Sends a required checkId as the single field of a protobuf-net message.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionOpenBoxRequest")]
  public class ExpeditionOpenBoxRequest : pb::IExtensible {
    public ExpeditionOpenBoxRequest() {}
    
    /// <summary>
    /// Because it is required, checkId is written even when it is zero, so a checkId of 0 still
    /// reaches the reader with field 1 present.
    /// </summary>
    private int _checkId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"checkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int checkId {
      get { return _checkId; }
      set { _checkId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
