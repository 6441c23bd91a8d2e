/*
 * Carries only a repeated list of string item ids under tag 1, with unknown tags kept in the
 * extension slot.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipDecomposeRequest")]
  public partial class EquipDecomposeRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Order and duplicates are kept as added, since each element is encoded separately. An empty
    /// list sends nothing, and decoding into a used instance appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _itemIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> itemIds
    {
      get { return _itemIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
