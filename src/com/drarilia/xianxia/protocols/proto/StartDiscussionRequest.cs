/*
 * Request message with one required integer, teamPoseId, under protobuf tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartDiscussionRequest")]
  public class StartDiscussionRequest : global::ProtoBuf.IExtensible {
    private int _teamPoseId;
    /// <summary>
    /// Required here, so a zero is always sent. StartEmpowermentRequest marks its own teamPoseId as
    /// optional under tag 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamPoseId
    {
      get { return _teamPoseId; }
      set { _teamPoseId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
