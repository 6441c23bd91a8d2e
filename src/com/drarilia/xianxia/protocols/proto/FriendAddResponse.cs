/*
 * Returns the id from a friend add as one optional varint, addId.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendAddResponse")]
  public class FriendAddResponse : global::ProtoBuf.IExtensible {
    
    private int _addId = default(int);
    /// <summary>
    /// DefaultValue 0 means an addId of 0 is omitted, so an empty body decodes to addId 0. A
    /// negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addId {
      get { return _addId; }
      set { _addId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
