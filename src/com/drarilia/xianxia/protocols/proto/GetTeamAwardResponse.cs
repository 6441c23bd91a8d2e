/*
 * Defines a protobuf-net message holding one item id and one count as optional varint fields under
 * tags 1 and 2, plus an extension store for unknown tags.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTeamAwardResponse")]
  public class GetTeamAwardResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each field is omitted when it is 0. An itemId of 0 with an itemNum of 5 therefore encodes as
    /// just 0x10 0x05.
    /// </summary>
    private int _itemId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _itemNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemNum {
      get { return _itemNum; }
      set { _itemNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
