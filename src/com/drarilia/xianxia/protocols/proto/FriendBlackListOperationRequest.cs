/*
 * Asks for a black list operation on one role. roleUid and operationType are both required
 * varints.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendBlackListOperationRequest")]
  public class FriendBlackListOperationRequest : global::ProtoBuf.IExtensible {
    
    private int _roleUid = default(int);
    /// <summary>
    /// IsRequired means both fields are written even at 0. The operationType in
    /// FriendBlackListOperationResponse is optional instead and is dropped at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleUid {
      get { return _roleUid; }
      set { _roleUid = value; }
    }
    private int _operationType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"operationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int operationType {
      get { return _operationType; }
      set { _operationType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
