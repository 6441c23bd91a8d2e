/*
 * Returns a list of search hits, each pairing a shared Friend message with an int friendType. The
 * list is a repeated field under tag 1. An empty list writes nothing and reads back as an empty
 * list, not null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"FriendSearchResponse")]
  public class FriendSearchResponse : IExtensible
  {
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills it by adding to the existing
    /// instance. Deserializing into an object that already holds entries appends to them rather
    /// than replacing them.
    /// </summary>
    private readonly List<FriendSearchResponse.SeachFriend> _seachFriends = new List<FriendSearchResponse.SeachFriend>();
    [ProtoMember(1, Name=@"seachFriends", DataFormat = DataFormat.Default)]
    public List<FriendSearchResponse.SeachFriend> seachFriends
    {
      get { return _seachFriends; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [Serializable, ProtoContract(Name=@"SeachFriend")]
    public class SeachFriend : IExtensible
    {
      private FriendGetInfoResponse.Friend _friend = null;
      [ProtoMember(1, IsRequired = false, Name=@"friend", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public FriendGetInfoResponse.Friend friend
      {
        get { return _friend; }
        set { _friend = value; }
      }
      /// <summary>
      /// Optional, so a friendType of 0 is not sent and reads back as 0.
      /// </summary>
      private int _friendType = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"friendType", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int friendType
      {
        get { return _friendType; }
        set { _friendType = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
