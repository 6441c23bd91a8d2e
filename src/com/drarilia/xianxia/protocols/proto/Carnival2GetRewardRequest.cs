/*
 * Request carrying a single int personalGoals as protobuf field 1, varint encoded and left out
 * when 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Carnival2GetRewardRequest")]
  public class Carnival2GetRewardRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Since 0 is never sent, the receiver sees the same thing for 0 and for no value; a negative
    /// value takes ten bytes.
    /// </summary>
    private int _personalGoals = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"personalGoals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int personalGoals {
      get { return _personalGoals; }
      set { _personalGoals = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
