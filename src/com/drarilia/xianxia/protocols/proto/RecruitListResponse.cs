/*
 * Defines a protobuf-net message with two lists of nested sub-messages. FriendInfo entries carry
 * openId, icon, name and status, and RewardInfo entries carry rewardId and status. Both nested
 * types mark every field required, so each entry writes all of its fields even at their defaults.
 * The outer lists write one length-delimited entry per element and nothing when empty, and each
 * level keeps its own unknown-field storage.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecruitListResponse")]
  public class RecruitListResponse : pb::IExtensible {
    /// <summary>
    /// Both lists are readonly and reached only through getters, so reading a message adds entries
    /// to them. Reusing one instance for a second read would mix the two payloads.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RecruitListResponse.FriendInfo> _friendInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RecruitListResponse.FriendInfo>();
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RecruitListResponse.RewardInfo> _rewardInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RecruitListResponse.RewardInfo>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"friendInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RecruitListResponse.FriendInfo> friendInfo {
      get { return _friendInfo; }
    }

    /// <summary>
    /// rewardInfo is field 2, so its elements follow the friendInfo elements when written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RecruitListResponse.RewardInfo> rewardInfo {
      get { return _rewardInfo; }
    }
    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion

  #region Nested message types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
    public class FriendInfo : pb::IExtensible {
      /// <summary>
      /// These strings have no initializer, so a FriendInfo built in code starts with null openId,
      /// icon and name until they are assigned.
      /// </summary>
      private string _openId;
      private string _icon;
      private string _name;
      private int _status;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"openId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string openId {
        get { return _openId; }
        set { _openId = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string icon {
        get { return _icon; }
        set { _icon = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name {
        get { return _name; }
        set { _name = value; }
      }

      /// <summary>
      /// status is required, so a 0 is still written, as tag byte 0x20, which is (4 &lt;&lt; 3) |
      /// 0, followed by byte 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int status {
        get { return _status; }
        set { _status = value; }
      }
      #region Extensensions
       	private pb::IExtension extensionObject;

      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
        return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
      #endregion

    }

    /// <summary>
    /// Each RewardInfo writes both of its required fields. For values 0 to 127, an element costs
    /// four bytes inside its wrapper: two one-byte tags and two one-byte values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardInfo")]
    public class RewardInfo : pb::IExtensible {
      private int _rewardId;
      private int _status;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rewardId {
        get { return _rewardId; }
        set { _rewardId = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int status {
        get { return _status; }
        set { _status = value; }
      }
      #region Extensensions
       	/// <summary>
       	/// Unknown fields read inside a RewardInfo are stored on that element, not on the outer
       	/// response.
       	/// </summary>
       	private pb::IExtension extensionObject;

      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
        return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
      #endregion

    }
  #endregion

  }

  #endregion

}

#endregion Designer generated code
