/*
 * Sends friend base data: full Friend entries for the black list in field 1, and friend list
 * entries as bare ints in field 2.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendBaseInfoIndication")]
  public class FriendBaseInfoIndication : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Each black list entry is an embedded Friend message. The list is empty rather than null when
    /// none arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> _blackList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"blackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> blackList {
      get { return _blackList; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _friendList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated int without packing, so each id is written with its own tag and varint. A zero id
    /// is still written, because list elements are not dropped as defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"friendList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> friendList {
      get { return _friendList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
