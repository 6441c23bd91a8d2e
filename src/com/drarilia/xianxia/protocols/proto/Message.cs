/*
 * Defines protobuf-net message contracts for activity updates, adding a comment, finished quests,
 * head and head-frame listings, and map progress. Each class only holds data. Its properties carry
 * ProtoMember tags, and the ProtoBuf serializer reads those tags to write and read the binary
 * fields. Repeated sub-records are modelled as nested classes, which the serializer appends into
 * getter-only lists while decoding. Every class implements IExtensible with a lazily created
 * extension object, so fields arriving with tags a class does not declare are kept instead of
 * dropped. The pb alias is used only for the IExtensible references.
 */
using pb = global::ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  /// <summary>
  /// Groups several kinds of activity data in one message: per-activity mission progress, ids of
  /// activities to close, and six lists whose element types are nested in GetAllActivityResponse,
  /// so both messages share those records. All eight fields are repeated, so an empty instance is
  /// valid and has every list empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityUpdateIndication")]
  public class ActivityUpdateIndication : pb::IExtensible
  {
    /// <summary>
    /// The public parameterless constructor lets protobuf-net create an instance before it fills
    /// the fields during deserialization.
    /// </summary>
    public ActivityUpdateIndication() {}
    
    /// <summary>
    /// The list is created once and exposed through a getter only. protobuf-net adds decoded items
    /// to this existing list, so callers fill or clear it and never replace it. Each item is
    /// written as its own length-prefixed sub-message under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityUpdateIndication.ActivityInfo> _activityInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityUpdateIndication.ActivityInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityUpdateIndication.ActivityInfo> activityInfo {
      get { return _activityInfo; }
    }
  
    /// <summary>
    /// TwosComplement writes each id as a plain varint. A negative id therefore takes ten bytes on
    /// the wire, where zigzag encoding would not. Packing is not requested, so every element gets
    /// its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _closeActivityId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"closeActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> closeActivityId {
      get { return _closeActivityId; }
    }
  
    /// <summary>
    /// Tags 3 to 8 reuse records declared under GetAllActivityResponse, so changing those classes
    /// also changes the wire shape of this message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityController> _activityController = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityController>();
    [global::ProtoBuf.ProtoMember(3, Name=@"activityController", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityController> activityController {
      get { return _activityController; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivity> _sActivity = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivity>();
    [global::ProtoBuf.ProtoMember(4, Name=@"sActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivity> sActivity {
      get { return _sActivity; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityGrid> _sActivityGrid = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityGrid>();
    [global::ProtoBuf.ProtoMember(5, Name=@"sActivityGrid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityGrid> sActivityGrid {
      get { return _sActivityGrid; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityMission> _sActivityMission = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityMission>();
    [global::ProtoBuf.ProtoMember(6, Name=@"sActivityMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityMission> sActivityMission {
      get { return _sActivityMission; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityRankReward> _sActivityRankReward = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityRankReward>();
    [global::ProtoBuf.ProtoMember(7, Name=@"sActivityRankReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SActivityRankReward> sActivityRankReward {
      get { return _sActivityRankReward; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SRecharge> _sRecharge = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SRecharge>();
    [global::ProtoBuf.ProtoMember(8, Name=@"sRecharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllActivityResponse.SRecharge> sRecharge {
      get { return _sRecharge; }
    }
  
    /// <summary>
    /// Holds fields received with tags this class does not declare. It stays null until
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. The Extensible helper creates the object on demand and stores it back into the
    /// field through the ref parameter.
    /// </summary>
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// One entry of activityInfo, keyed by activityId. Because it is nested inside
      /// ActivityUpdateIndication, its full type name includes the outer class.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
  public class ActivityInfo : pb::IExtensible
  {
    public ActivityInfo() {}
    
    private int _activityId;
    /// <summary>
    /// IsRequired true makes protobuf-net write this tag even when the value is 0, so the id is
    /// always present in the encoded entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityUpdateIndication.ActivityInfo.MissionInfo> _mission = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityUpdateIndication.ActivityInfo.MissionInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityUpdateIndication.ActivityInfo.MissionInfo> mission {
      get { return _mission; }
    }
  
    private int _endTime;
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net omits the field when it equals 0 and a message
    /// without it decodes to 0. A sent 0 and an absent field look the same to the reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _todayMission;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"todayMission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayMission
    {
      get { return _todayMission; }
      set { _todayMission = value; }
    }
    /// <summary>
    /// Only tag numbers matter on the wire. startTime is tag 5 after endTime's tag 3, and
    /// reordering these properties in source changes nothing as long as the tags stay.
    /// </summary>
    private int _startTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    /// <summary>
    /// Starts as the empty string, which matches its DefaultValue. An empty value is not written,
    /// and a decoded entry without tag 6 reads back as empty rather than null.
    /// </summary>
    private string _activityCDK = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activityCDK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityCDK
    {
      get { return _activityCDK; }
      set { _activityCDK = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Progress record for one mission of the enclosing activity, collected in
      /// ActivityInfo.mission.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionInfo")]
  public class MissionInfo : pb::IExtensible
  {
    public MissionInfo() {}
    
    private int _missionId;
    /// <summary>
    /// missionId and progress are both required, so each is written even when it is 0. A mission
    /// with no progress still sends progress explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int missionId
    {
      get { return _missionId; }
      set { _missionId = value; }
    }
    private int _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private int _reward;
    /// <summary>
    /// Optional, so a reward of 0 is left out of the encoding and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private float _twProgress;
    /// <summary>
    /// This class declares no tag 4, so twProgress sits at tag 5, and a field sent with tag 4 lands
    /// in the extension object instead of a property. FixedSize writes the float as four
    /// little-endian bytes, the only protobuf encoding for a 32-bit float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"twProgress", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float twProgress
    {
      get { return _twProgress; }
      set { _twProgress = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
  
}
  
    /// <summary>
    /// Request pairing the int heroTopic with the text content. Both fields are required, so
    /// heroTopic is written even when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddCommnetRequest")]
  public class AddCommnetRequest : pb::IExtensible
  {
    public AddCommnetRequest() {}
    
    private int _heroTopic;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroTopic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroTopic
    {
      get { return _heroTopic; }
      set { _heroTopic = value; }
    }
    /// <summary>
    /// Unlike activityCDK, this string has no initializer and starts as null until it is set or
    /// decoded.
    /// </summary>
    private string _content;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds a single optional field. When commentId is 0 and no extension data is held, an
    /// instance serializes to zero bytes and decodes back with commentId 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddCommnetResponse")]
  public class AddCommnetResponse : pb::IExtensible
  {
    public AddCommnetResponse() {}
    
    private int _commentId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"commentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int commentId
    {
      get { return _commentId; }
      set { _commentId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries only a list of quest ids. An empty list serializes to zero bytes, and three ids
    /// produce three separate tag-and-varint pairs because packing is not requested.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllFinishQuestIndication")]
  public class AllFinishQuestIndication : pb::IExtensible
  {
    public AllFinishQuestIndication() {}
    
    private readonly global::System.Collections.Generic.List<int> _questId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"questId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> questId {
      get { return _questId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes apart from any extension data.
    /// The message type itself is the whole content.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllHeadFrameRequest")]
  public class AllHeadFrameRequest : pb::IExtensible
  {
    public AllHeadFrameRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response whose only field is the list of HeadFrameInfo entries at tag 1. An empty list
    /// decodes to an empty, non-null list because the field is initialized here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllHeadFrameResponse")]
  public class AllHeadFrameResponse : pb::IExtensible
  {
    public AllHeadFrameResponse() {}
    
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllHeadFrameResponse.HeadFrameInfo> _headFrameInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllHeadFrameResponse.HeadFrameInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"headFrameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllHeadFrameResponse.HeadFrameInfo> headFrameInfo {
      get { return _headFrameInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// One head-frame entry. All four fields are required, so each is written even when it holds
      /// its default.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeadFrameInfo")]
  public class HeadFrameInfo : pb::IExtensible
  {
    public HeadFrameInfo() {}
    
    private string _id;
    /// <summary>
    /// A string key that is separate from the int headFrameId at tag 2. It has no initializer and
    /// starts as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _headFrameId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"headFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int headFrameId
    {
      get { return _headFrameId; }
      set { _headFrameId = value; }
    }
    private bool _isUsed;
    /// <summary>
    /// The Default format for a bool writes a varint of 0 or 1. Because the field is required,
    /// false is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUsed
    {
      get { return _isUsed; }
      set { _isUsed = value; }
    }
    private int _endTime;
    /// <summary>
    /// Required here, unlike the optional endTime in ActivityUpdateIndication.ActivityInfo, so a 0
    /// is sent explicitly rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
  
    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes apart from any extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllHeadRequest")]
  public class AllHeadRequest : pb::IExtensible
  {
    public AllHeadRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response whose only field is the list of HeadInfo entries at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllHeadResponse")]
  public class AllHeadResponse : pb::IExtensible
  {
    public AllHeadResponse() {}
    
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllHeadResponse.HeadInfo> _headInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllHeadResponse.HeadInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"headInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllHeadResponse.HeadInfo> headInfo {
      get { return _headInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Mixes required and optional members. Tags 1, 2, 3 and 5 are required, and only progress at
      /// tag 4 is optional.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeadInfo")]
  public class HeadInfo : pb::IExtensible
  {
    public HeadInfo() {}
    
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _headId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int headId
    {
      get { return _headId; }
      set { _headId = value; }
    }
    private bool _isOwned;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isOwned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOwned
    {
      get { return _isOwned; }
      set { _isOwned = value; }
    }
    private int _progress;
    /// <summary>
    /// Optional with DefaultValue 0, so a progress of 0 is not written, and an entry without tag 4
    /// reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private bool _isUsed;
    /// <summary>
    /// Required bool at tag 5, written even when false. It follows the optional progress field in
    /// tag order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUsed
    {
      get { return _isUsed; }
      set { _isUsed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
  
    /// <summary>
    /// Declares no fields. The request carries nothing beyond its message type and any extension
    /// data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllMapInfoRequest")]
  public class AllMapInfoRequest : pb::IExtensible
  {
    public AllMapInfoRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds two lists of the same MiddleMapInfo type plus a list of opened function ids. Only the
    /// tag, 1 or 2, tells the reader which list a decoded MiddleMapInfo goes into.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllMapInfoResponse")]
  public class AllMapInfoResponse : pb::IExtensible
  {
    public AllMapInfoResponse() {}
    
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.MiddleMapInfo> _mapsInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.MiddleMapInfo>();
    /// <summary>
    /// Decoded entries with tag 1 are appended here in wire order. Swapping the tag numbers of
    /// mapsInfo and hardMapsInfo would move items between the two lists.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"mapsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.MiddleMapInfo> mapsInfo {
      get { return _mapsInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.MiddleMapInfo> _hardMapsInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.MiddleMapInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"hardMapsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.MiddleMapInfo> hardMapsInfo {
      get { return _hardMapsInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _openedFunctions = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated int ids written as unpacked varints under tag 3. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"openedFunctions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> openedFunctions {
      get { return _openedFunctions; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Used as the element type of MiddleMapInfo.fightMap. It is nested in AllMapInfoResponse, so
      /// MiddleMapInfo names it through that outer class.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightMap")]
  public class FightMap : pb::IExtensible
  {
    public FightMap() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _score;
    /// <summary>
    /// id and score are required, so a score of 0 is still sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _hardFightResetTimes;
    /// <summary>
    /// hardFightResetTimes and leftCount are optional with DefaultValue 0. A map that reports 0 for
    /// either leaves that field out, and the reader gets 0 back.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hardFightResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hardFightResetTimes
    {
      get { return _hardFightResetTimes; }
      set { _hardFightResetTimes = value; }
    }
    private int _leftCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftCount
    {
      get { return _leftCount; }
      set { _leftCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
      /// <summary>
      /// A sibling nested class of FightMap. It holds one middle map's required id, its list of
      /// FightMap entries, an optional status and a list of ints.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MiddleMapInfo")]
  public class MiddleMapInfo : pb::IExtensible
  {
    public MiddleMapInfo() {}
    
    private int _middleMapId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"middleMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int middleMapId
    {
      get { return _middleMapId; }
      set { _middleMapId = value; }
    }
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.FightMap> _fightMap = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.FightMap>();
    /// <summary>
    /// Each FightMap is written as a nested length-prefixed message under tag 2. Decoding appends
    /// them to this getter-only list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"fightMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.AllMapInfoResponse.FightMap> fightMap {
      get { return _fightMap; }
    }
  
    private int _status;
    /// <summary>
    /// Optional with DefaultValue 0, so a status of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _boxIndexs = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated ints written unpacked, one tag per element. Decoded values are appended in the
    /// order they arrive, and duplicates are kept as separate entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"boxIndexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> boxIndexs {
      get { return _boxIndexs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
  
}
