/*
 * Defines the reply to a family info query, which wraps one optional FamilyInfoIndication.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetInfoResponse")]
  public class FamilyGetInfoResponse : global::ProtoBuf.IExtensible
  {
    public FamilyGetInfoResponse() {}
    
    private FamilyInfoIndication _familyInfoIndication;
    /// <summary>
    /// The field is null when tag 1 is missing, for example when the sender had no family data to
    /// include.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"familyInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyInfoIndication familyInfoIndication
    {
      get { return _familyInfoIndication; }
      set { _familyInfoIndication = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
