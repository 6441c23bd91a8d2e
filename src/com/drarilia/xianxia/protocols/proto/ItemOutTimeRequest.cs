/*
 * Sends one item's string id as required field 1 to ask about that item's expiry.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemOutTimeRequest")]
  public class ItemOutTimeRequest : pb::IExtensible {
    /// <summary>
    /// Starts null rather than empty because it has no initializer. It holds whatever id the caller
    /// assigns.
    /// </summary>
    private string _itemId;
    private pb::IExtension extensionObject;
    public ItemOutTimeRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
