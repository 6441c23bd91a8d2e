/*
 * Message pairing an integer type code with one wish entry, reusing the nested WishData contract
 * of FamilyWishListResponse so both messages encode entries the same way.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyWishIndication")]
  public class FamilyWishIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Written as field 1 only when nonzero, since its DefaultValue is 0; under TwosComplement a
    /// negative code costs ten varint bytes.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Stays null when field 2 is absent, and a null value is not written, so readers must check it
    /// before reading entry fields.
    /// </summary>
    private FamilyWishListResponse.WishData _wishData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wishData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyWishListResponse.WishData wishData {
      get { return _wishData; }
      set { _wishData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
