/*
 * A protobuf-net message of two optional int fields and one string field, numbered 1 to 3. Each
 * property only wraps a private backing field, starting at 0, 0 and the empty string.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackJoinOrOutRequest")]
  public class TeamAttackJoinOrOutRequest : global::ProtoBuf.IExtensible {
    private int _optType = default(int);
    /// <summary>
    /// Written as a varint under tag byte 0x08, so optType 2 is the bytes 0x08 0x02. Since 0 equals
    /// the DefaultValue it is not written, and a reader sees 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int optType {
      get { return _optType; }
      set { _optType = value; }
    }
    private int _teamAttackId = default(int);
    /// <summary>
    /// Field 2, tag byte 0x10, with the same varint and zero rules as optType.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamAttackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamAttackId {
      get { return _teamAttackId; }
      set { _teamAttackId = value; }
    }
    private string _password = "";
    /// <summary>
    /// Strings are written as length-prefixed UTF-8 under tag byte 0x1A, so "ab" becomes 0x1A 0x02
    /// 0x61 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string password {
      get { return _password; }
      set { _password = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
