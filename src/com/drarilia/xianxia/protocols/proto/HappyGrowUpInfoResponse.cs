/*
 * Defines a protobuf-net message with five optional fields: three bools under tags 1, 3 and 5, a
 * long under tag 2 and a repeated int under tag 4. Any field left at its default (false, 0 or an
 * empty list) is not written, so an all-default instance encodes to zero bytes and reads back
 * unchanged. A receiver cannot tell a bool sent as false from one that was never sent.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HappyGrowUpInfoResponse")]
  public class HappyGrowUpInfoResponse : global::ProtoBuf.IExtensible {
    private bool _hasBuy = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hasBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hasBuy {
      get { return _hasBuy; }
      set { _hasBuy = value; }
    }
    private long _endTime = default(long);
    /// <summary>
    /// TwosComplement writes a plain varint, so small positive values take few bytes but any
    /// negative value always costs ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private bool _doubleReward = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"doubleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool doubleReward {
      get { return _doubleReward; }
      set { _doubleReward = value; }
    }
    /// <summary>
    /// The list is read-only and has no setter, so protobuf-net adds each incoming tag 4 value to
    /// it. Order and duplicates are kept, and reading into an existing instance appends to what is
    /// already there. Without IsPacked, each element is written as its own key and varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _missionId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> missionId {
      get { return _missionId; }
    }
    private bool _open = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool open {
      get { return _open; }
      set { _open = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
