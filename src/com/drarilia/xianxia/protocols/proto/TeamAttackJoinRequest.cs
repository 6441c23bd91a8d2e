/*
 * Defines a request message of two required integers, optType at field 1 and teamAttackId at field
 * 2, that protobuf-net reads and writes through the public properties.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackJoinRequest")]
  public class TeamAttackJoinRequest : global::ProtoBuf.IExtensible
  {
    public TeamAttackJoinRequest() {}
    
    private int _optType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optType
    {
      get { return _optType; }
      set { _optType = value; }
    }
    private int _teamAttackId = default(int);
    /// <summary>
    /// Both fields are required, so each is always on the wire, even at 0. An id of 300 becomes key
    /// byte 10 followed by the varint bytes AC 02.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"teamAttackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamAttackId
    {
      get { return _teamAttackId; }
      set { _teamAttackId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
