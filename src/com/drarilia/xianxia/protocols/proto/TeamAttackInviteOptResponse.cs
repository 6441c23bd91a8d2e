/*
 * A protobuf-net message holding an int in field 1 and a nested TeamAttackInfoResponse in field 2.
 * Both properties only wrap backing fields, which start as 0 and null.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackInviteOptResponse")]
  public class TeamAttackInviteOptResponse : global::ProtoBuf.IExtensible {
    private int _optType = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int optType {
      get { return _optType; }
      set { _optType = value; }
    }
    private TeamAttackInfoResponse _teamAttackInfoResponse = null;
    /// <summary>
    /// A message-typed field is written length-prefixed under tag byte 0x12. That nested type has
    /// no fields, so a set instance goes out as 0x12 0x00, while null is skipped. A message read
    /// without field 2 leaves this property null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamAttackInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackInfoResponse teamAttackInfoResponse {
      get { return _teamAttackInfoResponse; }
      set { _teamAttackInfoResponse = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
