/*
 * Returns a repeated int linesId list and an optional int exclusive. It differs from
 * EquipStrengthenResponse, which sends linesId as one int at the same tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipStrengthenResetResponse")]
  public partial class EquipStrengthenResetResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The repeated ints are unpacked: one key per value. Decoding into a reused instance appends
    /// to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _linesId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"linesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> linesId
    {
      get { return _linesId; }
    }
  
    /// <summary>
    /// Defaults to 0, so 0 is not written and reads back the same as absent.
    /// </summary>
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
