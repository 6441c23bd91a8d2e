/*
 * Defines the reply to family creation, which wraps a single optional FamilyInfoIndication.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyCreateResponse")]
  public class FamilyCreateResponse : global::ProtoBuf.IExtensible
  {
    public FamilyCreateResponse() {}
    
    private FamilyInfoIndication _familyInfoIndication;
    /// <summary>
    /// The field stays null if the stream has no tag 1, so readers must check for null before
    /// touching the family data.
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
