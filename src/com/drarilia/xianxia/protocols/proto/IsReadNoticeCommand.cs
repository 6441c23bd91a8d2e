/*
 * Sends a notice id as a string in optional field 1. Because the id is text, not a number, any
 * format passes through unchanged.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 请求是否阅读公告
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"IsReadNoticeCommand")]
  public class IsReadNoticeCommand : pb::IExtensible {
    private string _noticeId = string.Empty;
    private pb::IExtension extensionObject;
    public IsReadNoticeCommand() {}

    /// <summary>
    /// An empty id matches the default and is dropped, leaving a message with no fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"noticeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string noticeId {
      get { return _noticeId; }
      set { _noticeId = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
