/*
 * Carries a reply message with a required integer, optType, and an optional nested
 * TeamAttackInfoResponse, which protobuf-net serializes under field numbers 1 and 2.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackJoinOrOutResponse")]
  public class TeamAttackJoinOrOutResponse : global::ProtoBuf.IExtensible
  {
    public TeamAttackJoinOrOutResponse() {}
    
    private int _optType = default(int);
    /// <summary>
    /// Because this member is required, protobuf-net writes field 1 even when it is 0. As a plain
    /// varint, 5 encodes as bytes 08 05, and any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optType
    {
      get { return _optType; }
      set { _optType = value; }
    }
    private TeamAttackInfoResponse _teamAttackInfos = null;
    /// <summary>
    /// When this optional nested message is null, nothing is written for field 2, and a reader that
    /// meets no field 2 leaves the property null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamAttackInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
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
