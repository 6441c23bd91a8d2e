/*
 * Describes an activity's state: long countdowns, int score, totalRewardStatus and canReward, a
 * long activityId and maxDay, and a repeated list of nested Mission entries. Each scalar is an
 * optional varint dropped when 0, so zeroed values add no bytes. It adds activityId at field 7 and
 * moves maxDay to field 8 compared with Carnival2InfoResponse, so the two layouts are not
 * interchangeable on the wire.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarnivalInfoResponse")]
  public class CarnivalInfoResponse : global::ProtoBuf.IExtensible {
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
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse.Mission> _missionList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse.Mission>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"missionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse.Mission> missionList {
      get { return _missionList; }
    }

    /// <summary>
    /// Field 3; written only when non-zero, like every scalar in this message.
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
    /// Field 5 is an int, not a bool, so any varint the sender writes is kept as that number.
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
    /// Field 7 is a long here but an int in CarnivalGetRewardRequest; a non-negative value within
    /// int range encodes to the same bytes in both.
    /// </summary>
    private long _activityId = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long activityId {
      get { return _activityId; }
      set { _activityId = value; }
    }

    /// <summary>
    /// Field 8; a reader expecting the Carnival2InfoResponse layout would look for maxDay at 7
    /// instead.
    /// </summary>
    private long _maxDay = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"maxDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long maxDay {
      get { return _maxDay; }
      set { _maxDay = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Element type of missionList, with personalGoals, schedule and status at fields 1 to 3; it is
    /// distinct from Carnival2InfoResponse.Mission despite the matching layout.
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
      /// Each of the three fields is a plain varint left out when 0, so an all-zero Mission encodes
      /// as an empty length-prefixed record.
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
