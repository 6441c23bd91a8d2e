/*
 * Defines a reply message with a required optType at field 1 and an optional teamAttackId at field
 * 2, for protobuf-net.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackOptResponse")]
  public class TeamAttackOptResponse : global::ProtoBuf.IExtensible
  {
    public TeamAttackOptResponse() {}
    
    private int _optType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optType
    {
      get { return _optType; }
      set { _optType = value; }
    }
    private int _teamAttackId = default(int);
    /// <summary>
    /// This field is optional with a default of 0. An id of 0 is not sent, and a missing field
    /// leaves the property at 0, so after reading the two cases cannot be told apart. An id of 7
    /// goes out as bytes 10 07.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"teamAttackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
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
