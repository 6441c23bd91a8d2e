/*
 * Sells an amount of one item: a required string id in field 1 and a required int num in field 2.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemSellRequest")]
  public class ItemSellRequest : pb::IExtensible {
    /// <summary>
    /// Null until assigned, as with the other item requests that declare itemId without an
    /// initializer.
    /// </summary>
    private string _itemId;
    private int _num;
    private pb::IExtension extensionObject;
    public ItemSellRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }

    /// <summary>
    /// Encoded the same way as count in ItemDecomposeRequest. Nothing here bounds the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num {
      get { return _num; }
      set { _num = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
