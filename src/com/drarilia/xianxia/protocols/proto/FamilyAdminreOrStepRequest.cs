/*
 * Sends one required integer, type, as field 1 of a protobuf-net message. It is written even when
 * zero.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"FamilyAdminreOrStepRequest")]
  public class FamilyAdminreOrStepRequest : pb::IExtensible {
    public FamilyAdminreOrStepRequest() {}
    
    /// <summary>
    /// No check in this class limits type to particular values, so any int, including a negative
    /// one, is encoded as given.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Keeps undeclared fields from incoming data so they are written back out if the message is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
