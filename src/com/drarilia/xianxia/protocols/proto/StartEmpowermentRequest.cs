/*
 * Request message with two required integers, empowermentId and mapId, an optional teamPoseId, and
 * an optional nested StartFightRequest.EnemyInfo.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartEmpowermentRequest")]
  public class StartEmpowermentRequest : global::ProtoBuf.IExtensible {
    private int _empowermentId;
    private int _mapId;
    private int _teamPoseId;
    private com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo _enemyInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"empowermentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int empowermentId
    {
      get { return _empowermentId; }
      set { _empowermentId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Tags jump from 2 to 7, so tags 3 to 6 are unmapped in this class, and the numbers must stay
    /// as they are because the peer matches fields by tag. A zero teamPoseId is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamPoseId
    {
      get { return _teamPoseId; }
      set { _teamPoseId = value; }
    }
    /// <summary>
    /// Null by default and skipped on write while null. A request read without tag 8 leaves
    /// enemyInfo null, so any reader must allow for null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo enemyInfo
    {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
