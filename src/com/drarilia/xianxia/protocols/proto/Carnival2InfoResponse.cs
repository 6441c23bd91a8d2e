/*
 * Describes an activity's state: two long countdowns, int score, totalRewardStatus and canReward,
 * a long maxDay, and a repeated list of nested Mission entries. Every scalar is an optional varint
 * dropped when 0, so a freshly constructed response encodes to nothing until missions or non-zero
 * values are added. Fields run 1 to 7 with maxDay at 7, while CarnivalInfoResponse uses 7 for
 * activityId and 8 for maxDay, so bytes of one decoded as the other would put maxDay into
 * activityId.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Carnival2InfoResponse")]
  public class Carnival2InfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Field 1, a long, so values beyond int range are carried; 0 is omitted.
    /// </summary>
    private long _activityCountDown = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"activityCountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long activityCountDown {
      get { return _activityCountDown; }
      set { _activityCountDown = value; }
    }

    /// <summary>
    /// Never null; each Mission is a separate length-delimited field 2 entry, appended in received
    /// order on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse.Mission> _missionList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse.Mission>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"missionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse.Mission> missionList {
      get { return _missionList; }
    }

    /// <summary>
    /// Field 3; like every int here it is written only when non-zero.
    /// </summary>
    private int _totalRewardStatus = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"totalRewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalRewardStatus {
      get { return _totalRewardStatus; }
      set { _totalRewardStatus = value; }
    }

    /// <summary>
    /// Field 4, varint; a negative score would take ten bytes.
    /// </summary>
    private int _score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// Field 5 is an int, not a bool, so whatever varint the sender writes is kept as that number.
    /// </summary>
    private int _canReward = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"canReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canReward {
      get { return _canReward; }
      set { _canReward = value; }
    }

    /// <summary>
    /// Field 6, a long varint omitted when 0.
    /// </summary>
    private long _totalRewardCountDown = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"totalRewardCountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long totalRewardCountDown {
      get { return _totalRewardCountDown; }
      set { _totalRewardCountDown = value; }
    }

    /// <summary>
    /// Field 7 here; the same number means activityId in CarnivalInfoResponse.
    /// </summary>
    private long _maxDay = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"maxDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long maxDay {
      get { return _maxDay; }
      set { _maxDay = value; }
    }

    /// <summary>
    /// Keeps any fields numbered outside 1 to 7, created only on a request with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Element type of missionList, with personalGoals, schedule and status at fields 1 to 3; it is
    /// a separate type from CarnivalInfoResponse.Mission even though the layout matches.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mission")]
    public class Mission : global::ProtoBuf.IExtensible {
      private int _personalGoals = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"personalGoals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int personalGoals {
        get { return _personalGoals; }
        set { _personalGoals = value; }
      }

      /// <summary>
      /// Each of the three fields is a plain varint left out when 0, so a Mission with all zeros
      /// encodes as an empty length-prefixed record.
      /// </summary>
      private int _schedule = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"schedule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int schedule {
        get { return _schedule; }
        set { _schedule = value; }
      }

      private int _status = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int status {
        get { return _status; }
        set { _status = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
