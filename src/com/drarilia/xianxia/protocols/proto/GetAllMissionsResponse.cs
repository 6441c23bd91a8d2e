/*
 * Defines protobuf-net contracts for a message with two repeated lists of MissionProtoInfo entries
 * (tags 1 and 2), an int weekSchedule (tag 3) and a repeated int list takeWeekRewards (tag 4).
 * protobuf-net reads and writes the properties by reflection over the ProtoMember attributes, so
 * the tag numbers must match the peer; the property names need not. Each MissionProtoInfo entry
 * carries its own scalar fields and a QuestState value. The outer message and each entry keep any
 * undeclared fields in a lazily created extension object, so those fields survive being read and
 * written again.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllMissionsResponse")]
  public class GetAllMissionsResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net adds decoded elements to this
    /// same instance. Deserializing into an object that already holds entries therefore appends to
    /// them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MissionProtoInfo> _mainMissions = new global::System.Collections.Generic.List<MissionProtoInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mainMissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MissionProtoInfo> mainMissions {
      get { return _mainMissions; }
    }
    private readonly global::System.Collections.Generic.List<MissionProtoInfo> _dailyMissions = new global::System.Collections.Generic.List<MissionProtoInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"dailyMissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MissionProtoInfo> dailyMissions {
      get { return _dailyMissions; }
    }
    private int _weekSchedule = default(int);
    /// <summary>
    /// IsRequired is false and the DefaultValue is 0, so a weekSchedule of 0 is not written, and a
    /// message without tag 3 reads back as 0 from the initializer; the receiver cannot tell the two
    /// apart. TwosComplement writes a plain varint, so a negative value such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weekSchedule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weekSchedule {
      get { return _weekSchedule; }
      set { _weekSchedule = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _takeWeekRewards = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// IsPacked is not set, so each int is written with its own tag 4 header; a list of [3, 5] goes
    /// out as two separate fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"takeWeekRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> takeWeekRewards {
      get { return _takeWeekRewards; }
    }
    /// <summary>
    /// Holds fields that arrive under tag numbers this class does not declare. GetExtensionObject
    /// creates the store only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionProtoInfo")]
    public class MissionProtoInfo : global::ProtoBuf.IExtensible {
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }
      private int _missionId = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int missionId {
        get { return _missionId; }
        set { _missionId = value; }
      }
      /// <summary>
      /// The initializer and the DefaultValue both name UNFINISHED, and they must stay equal. An
      /// UNFINISHED state is never written and a missing tag 3 reads back as UNFINISHED; if the two
      /// differed, a skipped value would come back as a different state.
      /// </summary>
      private QuestState _state = QuestState.UNFINISHED;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(QuestState.UNFINISHED)]
      public QuestState state {
        get { return _state; }
        set { _state = value; }
      }
      private int _doneTimes = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"doneTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int doneTimes {
        get { return _doneTimes; }
        set { _doneTimes = value; }
      }
      private bool _isOpen = default(bool);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isOpen {
        get { return _isOpen; }
        set { _isOpen = value; }
      }
      /// <summary>
      /// The default is the empty string, so an empty reward is not written and a missing one reads
      /// back as "" rather than null.
      /// </summary>
      private string _reward = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string reward {
        get { return _reward; }
        set { _reward = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// ActivityInfoIndication reads this as a required field, so every state the server sends needs a
    /// member here: protobuf-net rejects an enum number it has no member for.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"QuestState")]
    public enum QuestState {

      [global::ProtoBuf.ProtoEnum(Name=@"UNFINISHED", Value=0)]
      UNFINISHED = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=1)]
      FINISHED = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"REWARDED", Value=2)]
      REWARDED = 2
    }
  }
}
