/*
 * Returns two repeated lists, Item entries at tag 1 and Mind entries at tag 2, both types nested
 * in BagUpdateIndication.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UseItemResponse")]
  public partial class UseItemResponse : global::ProtoBuf.IExtensible
  {
    public UseItemResponse() {}
    
    /// <summary>
    /// Read-only list created with the instance, so it is never null. Deserialization appends
    /// decoded entries, and reusing an instance for a second read keeps the earlier elements unless
    /// the caller clears the list first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems
    {
      get { return _awardItems; }
    }
  
    /// <summary>
    /// Tag 2 entries are appended here in the order they are received.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind
    {
      get { return _mind; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
