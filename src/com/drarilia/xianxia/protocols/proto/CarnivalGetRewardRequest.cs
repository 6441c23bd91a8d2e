/*
 * Request with two optional ints, personalGoals at field 1 and activityId at field 2, each left
 * out of the encoding when 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarnivalGetRewardRequest")]
  public class CarnivalGetRewardRequest : global::ProtoBuf.IExtensible {
    private int _personalGoals = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"personalGoals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int personalGoals {
      get { return _personalGoals; }
      set { _personalGoals = value; }
    }

    /// <summary>
    /// An int here, while CarnivalInfoResponse.activityId is a long; both use varint encoding, so a
    /// non-negative value within int range has the same bytes in either field.
    /// </summary>
    private int _activityId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityId {
      get { return _activityId; }
      set { _activityId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
