/*
 * Returns the black list after an operation as Friend entries, plus operationType as an optional
 * varint.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendBlackListOperationResponse")]
  public class FriendBlackListOperationResponse : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Field 1, a getter-only list that is empty rather than null when the reply lists no one. It
    /// is filled in place on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> _blackListInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"blackListInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend> blackListInfo {
      get { return _blackListInfo; }
    }
  
    private int _operationType = default(int);
    /// <summary>
    /// Optional here, unlike field 2 of the request. An operationType of 0 is not written and reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"operationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int operationType {
      get { return _operationType; }
      set { _operationType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
