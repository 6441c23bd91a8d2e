/*
 * Names an item by string id, together with a count. Both members are required, so both are always
 * part of the message.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemDecomposeRequest")]
  public class ItemDecomposeRequest : pb::IExtensible {
    /// <summary>
    /// Has no initializer, so it is null until assigned. The optional strings elsewhere in this
    /// namespace start empty instead.
    /// </summary>
    private string _itemId;
    private int _count;
    private pb::IExtension extensionObject;
    public ItemDecomposeRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }

    /// <summary>
    /// A plain int: nothing here rejects zero or negative values. A negative count takes ten bytes
    /// as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
