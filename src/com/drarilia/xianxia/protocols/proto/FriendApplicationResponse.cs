/*
 * Returns a list of Friend entries, in the shape nested in FriendGetInfoResponse, as the single
 * repeated field of a protobuf-net message.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendApplicationResponse")]
  public class FriendApplicationResponse : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The getter-only list is created with the object. A reply with no entries yields an empty
    /// list, and reading into a reused instance appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> _friendList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> friendList {
      get { return _friendList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
