/*
 * Signals one friend id for blacklisting, as a single optional varint field.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendAddBlackIndication")]
  public class FriendAddBlackIndication : global::ProtoBuf.IExtensible {
    
    private int _friendId = default(int);
    /// <summary>
    /// With DefaultValue 0, a friendId of 0 leaves the message body empty, and an empty message
    /// decodes back to friendId 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendId {
      get { return _friendId; }
      set { _friendId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
