/*
 * Returns a team lineup as a repeated list of TeamInfo entries, and each entry holds four required
 * hero integers. When protobuf-net reads the stream, it appends one TeamInfo for each field-1
 * entry it finds, so the list order matches the wire order. The outer message and each TeamInfo
 * keep their own separate stores for unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 返回需要压缩阵容信息，再次发起开始讨论（流魂镇战斗）
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InitiateDiscussionResponse")]
  public class InitiateDiscussionResponse : pb::IExtensible {
    /// <summary>
    /// The list is readonly and created up front, so teamInfo is never null. Reading adds to this
    /// same instance, and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InitiateDiscussionResponse.TeamInfo> _teamInfo = new global::System.Collections.Generic.List<InitiateDiscussionResponse.TeamInfo>();
    private pb::IExtension extensionObject;
    public InitiateDiscussionResponse() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InitiateDiscussionResponse.TeamInfo> teamInfo {
      get { return _teamInfo; }
    }


    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
    public class TeamInfo : pb::IExtensible {
      private int _heroId;
      private int _heroLevel;
      private int _heroSkin;
      private int _rebirth;
      private pb::IExtension extensionObject;
      public TeamInfo() {}

      /// <summary>
      /// All four TeamInfo members are required, so each is written even at zero. For example, a
      /// hero with rebirth 0 still sends field 4.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int heroId {
        get { return _heroId; }
        set { _heroId = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int heroLevel {
        get { return _heroLevel; }
        set { _heroLevel = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"heroSkin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int heroSkin {
        get { return _heroSkin; }
        set { _heroSkin = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rebirth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rebirth {
        get { return _rebirth; }
        set { _rebirth = value; }
      }

      #region Extensions
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion

    }

    #endregion

    #region Extensions
    /// <summary>
    /// The store for unknown fields is created lazily, and only when createIfMissing is true. The
    /// nested TeamInfo has its own store, separate from this one.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
