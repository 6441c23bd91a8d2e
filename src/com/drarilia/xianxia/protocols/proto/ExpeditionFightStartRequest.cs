/*
 * Sends one optional integer, checkId, as field 1 of a protobuf-net message.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionFightStartRequest")]
  public class ExpeditionFightStartRequest : pb::IExtensible {
    public ExpeditionFightStartRequest() {}
    
    /// <summary>
    /// Unlike the required checkId of ExpeditionOpenBoxRequest, this one is optional with a default
    /// of zero. A checkId of 0 is therefore not written, and the receiver sees the field as absent.
    /// </summary>
    private int _checkId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"checkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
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
