/*
 * Defines a protobuf-net message that carries an integer result and a string msg, both optional,
 * with defaults of 0 and the empty string.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeCallBackResponse")]
  public class RechargeCallBackResponse : pb::IExtensible {
    private int _result;
    private string _msg = string.Empty;
    private pb::IExtension extensionObject;

    /// <summary>
    /// A result of 0 is skipped on write and restored as 0 on read, so 0 is also what a receiver
    /// sees when the sender never set it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// msg starts as string.Empty, which equals its DefaultValue, so unset text adds no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string msg {
      get { return _msg; }
      set { _msg = value; }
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
