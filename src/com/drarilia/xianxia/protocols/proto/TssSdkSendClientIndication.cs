/*
 * Defines a message that carries one required byte array, data, as field 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TssSdkSendClientIndication")]
  public class TssSdkSendClientIndication : global::ProtoBuf.IExtensible
  {
    public TssSdkSendClientIndication() {}
    
    /// <summary>
    /// The bytes are written to the wire as a length-prefixed block and are not interpreted here. A
    /// 4-byte array is written as 0A 04 followed by the four bytes.
    /// </summary>
    private byte[] _data;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
