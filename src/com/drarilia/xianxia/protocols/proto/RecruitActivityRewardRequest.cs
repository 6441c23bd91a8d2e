/*
 * Defines a protobuf-net message with one required integer, rewardId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecruitActivityRewardRequest")]
  public class RecruitActivityRewardRequest : pb::IExtensible {
    private int _rewardId;
    private pb::IExtension extensionObject;

    /// <summary>
    /// As a required field, rewardId is written even when it is 0, so field 1 is always present.
    /// For example, 0 encodes as tag byte 8 followed by byte 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardId {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
