/*
 * Returns a single optional int linesId and an optional int exclusive. The reset response instead
 * sends linesId as a repeated list at the same tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipStrengthenResponse")]
  public partial class EquipStrengthenResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Since linesId is optional with default 0, a 0 is not written and reads back as absent; there
    /// is no way to tell the two apart.
    /// </summary>
    private int _linesId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"linesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int linesId
    {
      get { return _linesId; }
      set { _linesId = value; }
    }
    private int _exclusive = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exclusive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int exclusive
    {
      get { return _exclusive; }
      set { _exclusive = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
