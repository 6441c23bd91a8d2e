/*
 * Defines a request message with two required integers, team_id under field 1 and position under
 * field 3.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackViewMapInfoRequest")]
  public class TeamAttackViewMapInfoRequest : global::ProtoBuf.IExtensible
  {
    public TeamAttackViewMapInfoRequest() {}
    
    private int _team_id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      get { return _team_id; }
      set { _team_id = value; }
    }
    private int _position;
    /// <summary>
    /// Field number 3 follows field 1 with no member at 2, so any field-2 data read from the wire
    /// lands in the extension object rather than in a property. Position is keyed by byte 18.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
