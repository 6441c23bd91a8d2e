/*
 * Response listing the affected friend uids, the rewards granted as AwardData entries, and an int
 * type. Both lists are get-only and are filled in place during deserialization. The type field is
 * optional and is omitted when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"FriendTakeHeartResponse")]
  public class FriendTakeHeartResponse : IExtensible
  {
    /// <summary>
    /// This is a repeated int without IsPacked, so each uid is written with its own tag-1 header.
    /// Three uids cost three headers rather than one length-prefixed block.
    /// </summary>
    private readonly List<int> _friendUids = new List<int>();
    [ProtoMember(1, Name=@"friendUids", DataFormat = DataFormat.TwosComplement)]
    public List<int> friendUids
    {
      get { return _friendUids; }
    }
  
    /// <summary>
    /// Each AwardData is written as a separate length-prefixed message under tag 2, in list order.
    /// </summary>
    private readonly List<FriendTakeHeartResponse.AwardData> _awardData = new List<FriendTakeHeartResponse.AwardData>();
    [ProtoMember(2, Name=@"awardData", DataFormat = DataFormat.Default)]
    public List<FriendTakeHeartResponse.AwardData> awardData
    {
      get { return _awardData; }
    }
  
    private int _type = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// One reward entry made of item type, item id and count. All three default to zero and are
    /// omitted at zero, so an entry whose fields are all 0 goes out as an empty message and reads
    /// back with those zeros.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AwardData")]
    public class AwardData : IExtensible
    {
      private int _itemType = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"itemType", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int itemType
      {
        get { return _itemType; }
        set { _itemType = value; }
      }
      private int _itemId = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      private int _num = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int num
      {
        get { return _num; }
        set { _num = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
