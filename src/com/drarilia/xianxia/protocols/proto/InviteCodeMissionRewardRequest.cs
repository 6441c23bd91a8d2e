/*
 * Asks for the reward of one mission, identified by missionId, and can also carry an invite code
 * string. Both members are optional and are omitted when left at zero or empty.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 邀请任务领取奖励请求
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteCodeMissionRewardRequest")]
  public class InviteCodeMissionRewardRequest : pb::IExtensible {
    private int _missionId = default(int);
    private string _inviteCode = string.Empty;
    private pb::IExtension extensionObject;
    public InviteCodeMissionRewardRequest() {}

    /// <summary>
    /// A missionId of 0 cannot be told apart on the wire from leaving it unset, because zero
    /// matches the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionId {
      get { return _missionId; }
      set { _missionId = value; }
    }

    /// <summary>
    /// inviteCode starts as string.Empty, and an empty code sends no field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inviteCode {
      get { return _inviteCode; }
      set { _inviteCode = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
