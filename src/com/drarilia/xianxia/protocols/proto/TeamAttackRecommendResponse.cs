/*
 * Defines a reply message that holds only a repeated list of TeamAttackInfoResponse messages under
 * field 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackRecommendResponse")]
  public class TeamAttackRecommendResponse : global::ProtoBuf.IExtensible
  {
    public TeamAttackRecommendResponse() {}
    
    /// <summary>
    /// Each element is written as its own length-prefixed field-1 record, so three entries produce
    /// three records and an empty list produces no bytes. Reading appends to this same list
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamAttackInfoResponse> _teamAttackInfos = new global::System.Collections.Generic.List<TeamAttackInfoResponse>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"teamAttackInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TeamAttackInfoResponse> teamAttackInfos
    {
      get { return _teamAttackInfos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
