/*
 * Defines a one-field request message whose required integer targetUid protobuf-net writes as
 * field 1, even when it is 0.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackKickOutRequest")]
  public class TeamAttackKickOutRequest : global::ProtoBuf.IExtensible
  {
    public TeamAttackKickOutRequest() {}
    
    private int _targetUid = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"targetUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetUid
    {
      get { return _targetUid; }
      set { _targetUid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields read from the wire whose numbers this class does not declare are kept in this
    /// extension object and written back when the message is serialized again. The object is
    /// created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
