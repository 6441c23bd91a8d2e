/*
 * Request naming one friend by int uid plus an int type. Both fields are marked required, so
 * protobuf-net writes them even when they are zero, unlike optional fields, which are skipped at
 * zero.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"FriendTakeHeartRequest")]
  public class FriendTakeHeartRequest : IExtensible
  {
    private int _friendUid;
    [ProtoMember(1, IsRequired = true, Name=@"friendUid", DataFormat = DataFormat.TwosComplement)]
    public int friendUid
    {
      get { return _friendUid; }
      set { _friendUid = value; }
    }
    private int _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
