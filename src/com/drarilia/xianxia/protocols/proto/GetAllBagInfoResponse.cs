/*
 * Response with two repeated lists whose element contracts are the nested Item and Mind types of
 * BagUpdateIndication, so both messages share one encoding for each element.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllBagInfoResponse")]
  public class GetAllBagInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Field-1 elements are appended in wire order; an empty list writes nothing and reads back
    /// empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> items {
      get { return _items; }
    }
    /// <summary>
    /// Field 2 works the same way; items and minds sit in separate lists with no link between their
    /// indexes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _minds = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> minds {
      get { return _minds; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
