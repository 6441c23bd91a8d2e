/*
 * Defines a ranking reply made of a repeated list of TeamAttackRankInfo entries at field 1 and a
 * separate required TeamAttackRankInfo, myTeamAttackInfo, at field 2. Each entry pairs a required
 * rank with a required nested TeamAttackInfoResponse. protobuf-net fills the list by adding to the
 * existing instance, one element per field-1 record it reads.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackRankResponse")]
  public class TeamAttackRankResponse : global::ProtoBuf.IExtensible
  {
    public TeamAttackRankResponse() {}
    
    /// <summary>
    /// The list is readonly and getter-only, so deserialization appends to it rather than replacing
    /// it, and reading into an object that already holds entries keeps them. An empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamAttackRankResponse.TeamAttackRankInfo> _teamAttackInfos = new global::System.Collections.Generic.List<TeamAttackRankResponse.TeamAttackRankInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"teamAttackInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TeamAttackRankResponse.TeamAttackRankInfo> teamAttackInfos
    {
      get { return _teamAttackInfos; }
    }
  
    private TeamAttackRankResponse.TeamAttackRankInfo _myTeamAttackInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"myTeamAttackInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamAttackRankResponse.TeamAttackRankInfo myTeamAttackInfo
    {
      get { return _myTeamAttackInfo; }
      set { _myTeamAttackInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// This nested message type is used both for the list items and for myTeamAttackInfo. Each
    /// instance is written as a length-prefixed block inside the outer message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackRankInfo")]
    public class TeamAttackRankInfo : global::ProtoBuf.IExtensible
    {
      public TeamAttackRankInfo() {}
      
      private int _rank;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      private TeamAttackInfoResponse _teamAttackInfos;
      /// <summary>
      /// This required nested message is written as a length-prefixed block under field 2 of each
      /// entry.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"teamAttackInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public TeamAttackInfoResponse teamAttackInfos
      {
        get { return _teamAttackInfos; }
        set { _teamAttackInfos = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
