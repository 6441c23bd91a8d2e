/*
 * Defines the reply to a family dissolution, which has no declared fields. Any tags it receives
 * end up only in the extension object.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyDissolutionFamilyResponse")]
  public class FamilyDissolutionFamilyResponse : global::ProtoBuf.IExtensible
  {
    public FamilyDissolutionFamilyResponse() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
