/*
 * Defines a family dissolution request with no fields of its own. Its body is empty on the wire
 * unless extension data was kept from an earlier read.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyDissolutionFamilyRequest")]
  public class FamilyDissolutionFamilyRequest : global::ProtoBuf.IExtensible
  {
    public FamilyDissolutionFamilyRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
