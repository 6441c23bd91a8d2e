/*
 * Defines a request message holding one optional string, temporary, at field 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TemporaryRequest")]
  public class TemporaryRequest : global::ProtoBuf.IExtensible
  {
    public TemporaryRequest() {}
    
    private string _temporary = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"temporary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string temporary
    {
      get { return _temporary; }
      set { _temporary = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Any fields other than number 1 that arrive are stored in this lazily created extension
    /// object and written back when the message is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
