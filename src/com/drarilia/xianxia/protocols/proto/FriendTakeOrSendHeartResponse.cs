/*
 * Response with two optional ints, friendUids and getPowerNum, each left off the wire when zero.
 * Here friendUids is a single int under tag 1, not a list as in FriendTakeHeartResponse, so the
 * two types are not interchangeable for that field.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"FriendTakeOrSendHeartResponse")]
  public class FriendTakeOrSendHeartResponse : IExtensible
  {
    private int _friendUids = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"friendUids", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int friendUids
    {
      get { return _friendUids; }
      set { _friendUids = value; }
    }
    private int _getPowerNum = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"getPowerNum", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int getPowerNum
    {
      get { return _getPowerNum; }
      set { _getPowerNum = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
