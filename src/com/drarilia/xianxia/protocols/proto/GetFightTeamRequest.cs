/*
 * Defines a protobuf-net request carrying a single optional int, fightId, under tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFightTeamRequest")]
  public class GetFightTeamRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A fightId of 0 equals the DefaultValue, so the request serializes to no field bytes at all
    /// and the receiver reads 0 from its initializer.
    /// </summary>
    private int _fightId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
