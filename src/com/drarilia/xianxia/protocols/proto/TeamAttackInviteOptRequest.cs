/*
 * A protobuf-net message of three optional int fields, numbered 1 to 3. Each property only reads
 * or writes a private backing field that starts at 0, so a new instance serializes to zero bytes.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackInviteOptRequest")]
  public class TeamAttackInviteOptRequest : global::ProtoBuf.IExtensible {
    private int _optType = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint: optType 5 goes out as tag byte 0x08 then 0x05, and any
    /// negative value takes ten bytes. A value equal to the DefaultValue of 0 is not written, so 0
    /// and absent read back alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int optType {
      get { return _optType; }
      set { _optType = value; }
    }
    private int _teamId = default(int);
    /// <summary>
    /// Field 2 goes out under tag byte 0x10; teamId 0 is skipped on write, as for optType.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamId {
      get { return _teamId; }
      set { _teamId = value; }
    }
    private int _inviteId = default(int);
    /// <summary>
    /// Field 3, tag byte 0x18, with the same varint and zero rules as the two fields above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inviteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inviteId {
      get { return _inviteId; }
      set { _inviteId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
