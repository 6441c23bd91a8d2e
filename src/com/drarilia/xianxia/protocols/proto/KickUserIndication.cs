/*
 * Pushes an unsigned result code to the client, with an optional text description.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 顶号 投机 登录通知
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"KickUserIndication")]
  public class KickUserIndication : pb::IExtensible {
    /// <summary>
    /// result is a uint and required, so it is always written, even when it is 0. As a varint,
    /// codes below 128 take one byte.
    /// </summary>
    private uint _result;
    private string _errDesc = string.Empty;
    private pb::IExtension extensionObject;
    public KickUserIndication() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// errDesc defaults to empty and is omitted when empty. An absent description therefore reads
    /// back as an empty string, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string errDesc {
      get { return _errDesc; }
      set { _errDesc = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
