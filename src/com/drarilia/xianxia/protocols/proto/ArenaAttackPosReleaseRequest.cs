/*
 * ArenaAttackPosReleaseRequest carries a single string, heroOrYaoFuId, at tag 1, serialized by
 * protobuf-net like the other contracts in this namespace.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaAttackPosReleaseRequest")]
  public class ArenaAttackPosReleaseRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts as the empty string, which equals its DefaultValue, so an unset id adds no bytes to
    /// the message.
    /// </summary>
    private string _heroOrYaoFuId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroOrYaoFuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroOrYaoFuId {
      get { return _heroOrYaoFuId; }
      set { _heroOrYaoFuId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
