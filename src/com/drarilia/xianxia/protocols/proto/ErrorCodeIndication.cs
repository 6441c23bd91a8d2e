/*
 * Holds an error number and message as a protobuf-net contract, with an optional extra string in
 * tempStr. errorCode and errorMsg are marked required, so they are written even when zero or
 * empty. tempStr is dropped when it equals its empty default.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ErrorCodeIndication")]
  public class ErrorCodeIndication : pb::IExtensible {
    public ErrorCodeIndication() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Unlike _tempStr, _errorMsg has no initializer, so it stays null until something assigns it.
    /// </summary>
    private string _errorMsg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string errorMsg {
      get { return _errorMsg; }
      set { _errorMsg = value; }
    }
    private string _tempStr = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tempStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tempStr {
      get { return _tempStr; }
      set { _tempStr = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
