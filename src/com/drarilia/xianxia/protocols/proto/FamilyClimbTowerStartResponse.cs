/*
 * Defines the reply to a family climb-tower start. It holds three repeated lists, for fighters,
 * team positions and boss entries. The lists are read-only properties, so callers and the
 * deserializer both add to the same instances.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyClimbTowerStartResponse")]
  public class FamilyClimbTowerStartResponse : global::ProtoBuf.IExtensible
  {
    public FamilyClimbTowerStartResponse() {}
    
    /// <summary>
    /// Repeated tag 1. The list is never null; an empty list means the stream had no entries, and
    /// an empty list is also what gets sent when nothing was added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
    {
      get { return _figthList; }
    }

    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(2, Name=@"teamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos
    {
      get { return _teamPos; }
    }

    /// <summary>
    /// Tag 3 carries the same boss entry type as the climb-tower end messages, so code that reads
    /// these entries can be shared across them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> _familyBossInfos = new global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"familyBossInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> familyBossInfos
    {
      get { return _familyBossInfos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
