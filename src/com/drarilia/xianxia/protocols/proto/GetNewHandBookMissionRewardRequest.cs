/*
 * Defines a protobuf-net message with one optional int under tag 1. A missionId of 0 equals the
 * default, so such a request serializes to zero bytes.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNewHandBookMissionRewardRequest")]
  public class GetNewHandBookMissionRewardRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// On read, if the field is absent, the initializer value 0 stays in place.
    /// </summary>
    private int _missionId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionId {
      get { return _missionId; }
      set { _missionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
