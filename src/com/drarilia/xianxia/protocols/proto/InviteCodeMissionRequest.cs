/*
 * An empty message: its type alone signals the request. Its only state is the extension store,
 * which keeps any unrecognised fields seen on the wire.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 请求邀请任务
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteCodeMissionRequest")]
  public class InviteCodeMissionRequest : pb::IExtensible {
    private pb::IExtension extensionObject;
    public InviteCodeMissionRequest() {}

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
