/*
 * Names a hero by string id and an equipment slot by int, both required, with undeclared tags kept
 * in the extension slot.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipStrengthenRequest")]
  public partial class EquipStrengthenRequest : global::ProtoBuf.IExtensible {
    private string _heroId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// Required, so equipId 0 is still written. heroId, by contrast, has no initializer and is null
    /// until set.
    /// </summary>
    private int _equipId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipId
    {
      get { return _equipId; }
      set { _equipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
