/*
 * Defines a request message carrying a repeated list of StartFightRequest.TeamPos entries as field
 * 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackSaveDefTeamRequest")]
  public class TeamAttackSaveDefTeamRequest : global::ProtoBuf.IExtensible
  {
    public TeamAttackSaveDefTeamRequest() {}
    
    /// <summary>
    /// The list is created once and never replaced, so callers fill it through the getter. Repeated
    /// fields are written in list order, so element order is kept on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPoses = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StartFightRequest.TeamPos> teamPoses
    {
      get { return _teamPoses; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
