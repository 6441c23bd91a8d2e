/*
 * Carries one optional string, familyName, as field 1 of a protobuf-net message.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"FamilyAgreedIndication")]
  public class FamilyAgreedIndication : pb::IExtensible {
    public FamilyAgreedIndication() {}
    
    /// <summary>
    /// familyName starts as an empty string, not null, and an empty name equals the DefaultValue,
    /// so it is not written. A reader that gets no field 1 keeps the empty string.
    /// </summary>
    private string _familyName = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"familyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string familyName {
      get { return _familyName; }
      set { _familyName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
