/*
 * Defines the reply listing pending family applications. It is a single repeated list of
 * FamilyInfoIndication.FamilyApply.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetApplysResponse")]
  public class FamilyGetApplysResponse : global::ProtoBuf.IExtensible
  {
    public FamilyGetApplysResponse() {}
    
    private readonly global::System.Collections.Generic.List<FamilyInfoIndication.FamilyApply> _familyApply = new global::System.Collections.Generic.List<FamilyInfoIndication.FamilyApply>();
    /// <summary>
    /// An empty list and a missing tag read the same way, so a reply with no applications needs no
    /// special handling.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"familyApply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyInfoIndication.FamilyApply> familyApply
    {
      get { return _familyApply; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
