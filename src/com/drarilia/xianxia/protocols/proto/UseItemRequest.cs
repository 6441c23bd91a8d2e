/*
 * Sends a repeated list of Item messages at tag 1 and a required integer type at tag 2.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UseItemRequest")]
  public partial class UseItemRequest : global::ProtoBuf.IExtensible
  {
    public UseItemRequest() {}
    
    /// <summary>
    /// Each Item becomes its own tag-1 entry. An empty list adds no bytes, so a request with no
    /// items carries only type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems
    {
      get { return _awardItems; }
    }
  
    /// <summary>
    /// Required, so type is always serialized, even when it is 0.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
