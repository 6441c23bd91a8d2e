/*
 * Asks for recommendations with two optional fields: an int rank at tag 1 and a bool isFinish at
 * tag 2. A fresh instance with rank 0 and isFinish false serializes to nothing, because both
 * values equal their defaults.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetRecommendRequest")]
  public class FamilyGetRecommendRequest : global::ProtoBuf.IExtensible {
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Setting this to true makes tag 2 appear, written as its key followed by the single varint
    /// byte 1.
    /// </summary>
    private bool _isFinish = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinish {
      get { return _isFinish; }
      set { _isFinish = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
