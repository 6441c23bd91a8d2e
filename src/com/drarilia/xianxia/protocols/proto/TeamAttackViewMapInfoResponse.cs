/*
 * Defines a reply message with a required status, a required defMembers entry, an optional
 * attckMembers entry (both of type TeamAttackInfoResponse.Member) and a repeated list of
 * StartFightRequest.TeamPos, which protobuf-net serializes at fields 1 to 4.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackViewMapInfoResponse")]
  public class TeamAttackViewMapInfoResponse : global::ProtoBuf.IExtensible
  {
    public TeamAttackViewMapInfoResponse() {}
    
    private int _status = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private TeamAttackInfoResponse.Member _defMembers;
    /// <summary>
    /// This required nested message is written as a length-prefixed block under field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"defMembers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamAttackInfoResponse.Member defMembers
    {
      get { return _defMembers; }
      set { _defMembers = value; }
    }
    private TeamAttackInfoResponse.Member _attckMembers = null;
    /// <summary>
    /// This field is optional with a null default. When it is unset, nothing is written for field 3
    /// and the property reads back null, so code using it has to check for null first.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"attckMembers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackInfoResponse.Member attckMembers
    {
      get { return _attckMembers; }
      set { _attckMembers = value; }
    }
    
    /// <summary>
    /// This readonly list is filled through its getter. Deserialization appends one
    /// StartFightRequest.TeamPos per field-4 record, keeping wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _defTeamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"defTeamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StartFightRequest.TeamPos> defTeamPos
    {
      get { return _defTeamPos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
