/*
 * Describes missions and friends as two independent repeated fields, missionList in field 1 and
 * friendInfos in field 2. Each Mission pairs an id with a progress value and a status code, and
 * each FriendInfo carries a profile summary. Every scalar in the nested types is optional with a
 * zero or empty default. protobuf-net omits members still at their defaults, and a reader gets the
 * same defaults back.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 邀请任务列表
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteCodeMissionResponse")]
  public class InviteCodeMissionResponse : pb::IExtensible {
    /// <summary>
    /// The readonly lists start empty and are never null. Merging a second stream into the same
    /// instance appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InviteCodeMissionResponse.Mission> _missionList = new global::System.Collections.Generic.List<InviteCodeMissionResponse.Mission>();
    /// <summary>
    /// The two lists are written and read independently. Nothing here ties the i-th friend to the
    /// i-th mission.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InviteCodeMissionResponse.FriendInfo> _friendInfos = new global::System.Collections.Generic.List<InviteCodeMissionResponse.FriendInfo>();
    private pb::IExtension extensionObject;
    public InviteCodeMissionResponse() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"missionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InviteCodeMissionResponse.Mission> missionList {
      get { return _missionList; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"friendInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InviteCodeMissionResponse.FriendInfo> friendInfos {
      get { return _friendInfos; }
    }


    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mission")]
    public class Mission : pb::IExtensible {
      /// <summary>
      /// Zero is both the initial value and the declared default. A mission with missionId 0,
      /// schedule 0 and status 0 therefore writes no members and reads back identically.
      /// </summary>
      private int _missionId = default(int);
      private int _schedule = default(int);
      private int _status = default(int);
      private pb::IExtension extensionObject;
      public Mission() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int missionId {
        get { return _missionId; }
        set { _missionId = value; }
      }

      /// <summary>
      /// schedule and status travel as plain varints. A negative value still round-trips but costs
      /// ten bytes on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"schedule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int schedule {
        get { return _schedule; }
        set { _schedule = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int status {
        get { return _status; }
        set { _status = value; }
      }

      #region Extensions
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion

    }

    /// <summary>
    /// Six optional members. The strings start empty rather than null, so a freshly created
    /// FriendInfo holds no null text until someone assigns one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
    public class FriendInfo : pb::IExtensible {
      private int _uid = default(int);
      /// <summary>
      /// _userName uses string.Empty and _img uses an empty literal. Both equal DefaultValue(""),
      /// so an empty name or image is left out of the output.
      /// </summary>
      private string _userName = string.Empty;
      private int _level = default(int);
      private string _img = "";
      private int _online = default(int);
      private int _headFrame = default(int);
      private pb::IExtension extensionObject;
      public FriendInfo() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int uid {
        get { return _uid; }
        set { _uid = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string userName {
        get { return _userName; }
        set { _userName = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level {
        get { return _level; }
        set { _level = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"img", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string img {
        get { return _img; }
        set { _img = value; }
      }

      /// <summary>
      /// online is an int, not a bool, so any nonzero value survives the round trip exactly as
      /// sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int online {
        get { return _online; }
        set { _online = value; }
      }

      /// <summary>
      /// headFrame is field 6, the highest number in use. A new member needs a number not already
      /// taken by 1 to 6.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"headFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int headFrame {
        get { return _headFrame; }
        set { _headFrame = value; }
      }

      #region Extensions
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion

    }

    #endregion

    #region Extensions
    /// <summary>
    /// This outer store is separate from the ones inside Mission and FriendInfo. Each is created
    /// only when asked for with createIfMissing.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
