/*
 * Sends one optional text field, content, at tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdateSelfSignatureRequest")]
  public partial class UpdateSelfSignatureRequest : global::ProtoBuf.IExtensible
  {
    public UpdateSelfSignatureRequest() {}
    
    /// <summary>
    /// Starts as an empty string to match DefaultValue, so clearing the text to empty sends no
    /// bytes and the receiver reads an empty string. Any other string is sent as length-delimited
    /// UTF-8.
    /// </summary>
    private string _content = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
