/*
 * Sends one required integer, familyId, as field 1 of a protobuf-net message.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"FamilyApplyRequest")]
  public class FamilyApplyRequest : pb::IExtensible {
    public FamilyApplyRequest() {}
    
    /// <summary>
    /// Because it is required, a familyId of 0 is still written. Values from 0 to 127 take one byte
    /// after the tag, and larger ones take more.
    /// </summary>
    private int _familyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"familyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int familyId {
      get { return _familyId; }
      set { _familyId = value; }
    }
    /// <summary>
    /// GetExtensionObject creates this store lazily and uses it to hold any field number other than
    /// 1.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
