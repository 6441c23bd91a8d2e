/*
 * Sends one invite code string as optional field 1. Apart from the extension store for unknown
 * fields, nothing else is carried.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 输入邀请码请求
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteCodeRequest")]
  public class InviteCodeRequest : pb::IExtensible {
    private string _inviteCode = string.Empty;
    private pb::IExtension extensionObject;
    public InviteCodeRequest() {}

    /// <summary>
    /// An empty code equals the declared default, so it produces a message with no fields at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
