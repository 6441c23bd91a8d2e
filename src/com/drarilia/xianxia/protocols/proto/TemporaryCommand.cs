/*
 * Defines a message with a single optional string, temporary, under field 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TemporaryCommand")]
  public class TemporaryCommand : global::ProtoBuf.IExtensible
  {
    public TemporaryCommand() {}
    
    private string _temporary = "";
    /// <summary>
    /// The empty-string default is skipped by protobuf-net, so an unset instance serializes to zero
    /// bytes. A value of "ab" becomes 0A 02 61 62.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"temporary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string temporary
    {
      get { return _temporary; }
      set { _temporary = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
