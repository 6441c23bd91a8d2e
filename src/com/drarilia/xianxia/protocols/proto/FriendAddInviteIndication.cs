/*
 * Carries a list of Friend entries, in the shape nested in FriendGetInfoResponse, together with a
 * required value of the TYPE enum nested here. TYPE is sent as its integer wire value, mapped one
 * to one by the ProtoEnum attributes.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendAddInviteIndication")]
  public class FriendAddInviteIndication : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Repeated field 1, empty rather than null when no friends are listed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> _friendInfos = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friendInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> friendInfos {
      get { return _friendInfos; }
    }
  
    /// <summary>
    /// A new instance holds 0, which matches none of the named TYPE members because they start at
    /// 1.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.FriendAddInviteIndication.TYPE _type = default(global::com.drarilia.xianxia.protocols.proto.FriendAddInviteIndication.TYPE);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::com.drarilia.xianxia.protocols.proto.FriendAddInviteIndication.TYPE type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    /// <summary>
    /// The values 1 to 5 are the wire numbers. Renumbering a member changes the bytes sent and how
    /// stored bytes decode.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
    public enum TYPE {
            
      [global::ProtoBuf.ProtoEnum(Name=@"RECOMMEND", Value=1)]
      RECOMMEND = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADDFRIEND", Value=2)]
      ADDFRIEND = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADDNEEDAGREE", Value=3)]
      ADDNEEDAGREE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DEL", Value=4)]
      DEL = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GIVE_STAMINA", Value=5)]
      GIVE_STAMINA = 5
    }
  
  }
}
