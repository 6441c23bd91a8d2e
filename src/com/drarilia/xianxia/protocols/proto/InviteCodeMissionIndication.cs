/*
 * Wraps a whole InviteCodeMissionResponse as optional field 1, so this push uses the same mission
 * and friend layout as the direct reply.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 邀请任务 推送每日任务更新
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteCodeMissionIndication")]
  public class InviteCodeMissionIndication : pb::IExtensible {
    private InviteCodeMissionResponse _InviteCodeMissionResponse = null;
    private pb::IExtension extensionObject;
    public InviteCodeMissionIndication() {}

    /// <summary>
    /// Stays null unless set. With DefaultValue(null), a null value writes nothing, so a receiver
    /// checks for null before reading missionList or friendInfos.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"InviteCodeMissionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionResponse InviteCodeMissionResponse {
      get { return _InviteCodeMissionResponse; }
      set { _InviteCodeMissionResponse = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
