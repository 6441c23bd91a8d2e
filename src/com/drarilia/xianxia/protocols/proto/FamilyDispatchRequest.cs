/*
 * Defines the dispatch request. It names a mission by string id and lists the hero ids to send.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyDispatchRequest")]
  public class FamilyDispatchRequest : global::ProtoBuf.IExtensible
  {
    public FamilyDispatchRequest() {}
    
    private string _missionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string missionId
    {
      get { return _missionId; }
      set { _missionId = value; }
    }
    /// <summary>
    /// Repeated strings go out as one tag-2 entry per element, in list order. Duplicate ids are
    /// kept as they are, and an empty list writes nothing at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _heroIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> heroIds
    {
      get { return _heroIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
