/*
 * Defines the protobuf-net message contracts for reward claims, settings saves, the scratchcard
 * activity, defender, hero and plot lookups, handbook missions and platform operations. Each class
 * is a plain property bag whose ProtoMember tags, not member order or names, fix the wire layout.
 * Required members are always written, optional ones are skipped when they equal their
 * DefaultValue, and repeated members are getter-only lists that deserialization fills in place.
 * Several messages reuse types nested in BagUpdateIndication, ArenaGetInfoResponse and
 * GetNewHandBookMissionResponse, so changing those types changes these payloads too. Compiler
 * warnings 1591 (missing XML docs) and 0612 (obsolete use) are off for the file and restored at
 * its end.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto {

  #region Messages

   /// <summary>
   /// Both fields are required, so the serializer writes them even when zero: a middleId of 0 goes
   /// out as key byte 08 (tag 1, varint) followed by 00, and boxIndex follows under key 10.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"RewardFightLevelRequest")]
   [global::System.Serializable]
   public class RewardFightLevelRequest : global::ProtoBuf.IExtensible {

    private int _middleId = default(int);
    /// <summary>
    /// TwosComplement stores the int as a plain varint, so 300 takes two bytes (AC 02), but a
    /// negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"middleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int middleId {
      get { return _middleId; }
      set { _middleId = value; }
    }

    private int _boxIndex = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"boxIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boxIndex {
      get { return _boxIndex; }
      set { _boxIndex = value; }
    }

    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare; it stays null until
    /// something asks for it with createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject = null;
    /// <summary>
    /// Explicit interface member, so it can be reached only through an IExtensible reference;
    /// Extensible.GetExtensionObject creates the store through the ref parameter when asked to, and
    /// otherwise returns the current one, which may be null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Declares no fields, so an instance serializes to zero bytes unless its extension store holds
   /// unknown fields kept from an earlier read.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"RewardOnLineRequest")]
   [global::System.Serializable]
   public class RewardOnLineRequest : global::ProtoBuf.IExtensible {

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Tags appear as 2, 1, 3 in declaration order; protobuf-net works from the tag numbers, so
   /// moving members around leaves the wire format alone, while renumbering a tag breaks the peer
   /// that reads it.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"RewardOnLineResponse")]
   [global::System.Serializable]
   public class RewardOnLineResponse : global::ProtoBuf.IExtensible {

    /// <summary>
    /// Getter-only and readonly: deserialization adds each incoming element to this list instead of
    /// replacing it, so reading into an instance that already has items appends to them. Each
    /// element is written as its own length-prefixed entry under tag 2, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items {
      get { return _items; }
    }

    private int _remainTime = default(int);
    /// <summary>
    /// Optional with DefaultValue 0: a remainTime of 0 is left off the wire and the reader keeps
    /// the initializer, so 0 and absent cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainTime {
      get { return _remainTime; }
      set { _remainTime = value; }
    }

    /// <summary>
    /// Starts as the empty string, matching its DefaultValue, so an unset rewardItem is omitted
    /// when written and reads back as empty rather than null.
    /// </summary>
    private string _rewardItem = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardItem {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Three required ints written by tag whatever their values; with type 1, missionType 2 and
   /// missionId 3 the body is the six bytes 08 01 10 02 18 03.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"RewardOrderMissionRequest")]
   [global::System.Serializable]
   public class RewardOrderMissionRequest : global::ProtoBuf.IExtensible {

    private int _type = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private int _missionType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"missionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int missionType {
      get { return _missionType; }
      set { _missionType = value; }
    }

    private int _missionId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int missionId {
      get { return _missionId; }
      set { _missionId = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// reward is optional with an empty default and mind is a repeated list, so a response with no
   /// reward text and no entries serializes to zero bytes.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"RewardOrderMissionResponse")]
   [global::System.Serializable]
   public class RewardOrderMissionResponse : global::ProtoBuf.IExtensible {

    private string _reward = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Same list rules as the other repeated members: filled in place on read, written as one
    /// length-prefixed entry per element under tag 2.
    /// </summary>
    private readonly scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Two required ints; automatic is an int rather than a bool, so any value round-trips
   /// unchanged, and 0 is still written because the field is required.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SaveAutomaticCombatCommand")]
   [global::System.Serializable]
   public class SaveAutomaticCombatCommand : global::ProtoBuf.IExtensible {

    private int _type = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private int _automatic = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int automatic {
      get { return _automatic; }
      set { _automatic = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// settings has no initializer and starts null, unlike the optional strings elsewhere that start
   /// empty, and type starts at 0, which matches none of the SaveType members, so both are set
   /// before the message is sent.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SaveSystemSetting")]
   [global::System.Serializable]
   public class SaveSystemSetting : global::ProtoBuf.IExtensible {

    private string _settings;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string settings {
      get { return _settings; }
      set { _settings = value; }
    }

    private SaveSystemSetting.SaveType _type;
    /// <summary>
    /// An enum member is written as the varint of its numeric value, so SaveType.DANMU goes out as
    /// key 10 followed by 03.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SaveSystemSetting.SaveType type {
      get { return _type; }
      set { _type = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    /// <summary>
    /// Wire values 1 to 5 come from the ProtoEnum Value settings, so renaming a member keeps the
    /// wire format while changing a Value does not; no member stands for 0.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SaveType")]
    public enum SaveType {
      [global::ProtoBuf.ProtoEnum(Name=@"SYSTEMSETTING", Value = 1)]  SYSTEMSETTING = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"HEAD", Value = 2)]  HEAD = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"DANMU", Value = 3)]  DANMU = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"CAPTAIN", Value = 4)]  CAPTAIN = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"ASSIST", Value = 5)]  ASSIST = 5,
    }
  }

  
   /// <summary>
   /// Only open is required; the six ints are optional with default 0, so an indication with open
   /// false and nothing else set is just the two bytes 08 00.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"ScratchcardInfoIndication")]
   [global::System.Serializable]
   public class ScratchcardInfoIndication : global::ProtoBuf.IExtensible {

    /// <summary>
    /// A bool with DataFormat.Default goes out as a varint 0 or 1, and because the field is
    /// required, false is still written.
    /// </summary>
    private bool _open;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool open {
      get { return _open; }
      set { _open = value; }
    }

    private int _activityId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityId {
      get { return _activityId; }
      set { _activityId = value; }
    }

    /// <summary>
    /// An int rather than a bool, so any value round-trips; like the other optional ints here, 0 is
    /// omitted on write and reads back as 0.
    /// </summary>
    private int _hasBuy = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"hasBuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hasBuy {
      get { return _hasBuy; }
      set { _hasBuy = value; }
    }

    /// <summary>
    /// The four time fields are 32-bit ints passed through as given; each is optional with default
    /// 0, so a zero time is omitted and reads back as 0.
    /// </summary>
    private int _startTime = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }

    private int _endTime = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }

    private int _openTime = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openTime {
      get { return _openTime; }
      set { _openTime = value; }
    }

    private int _closeTime = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"closeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int closeTime {
      get { return _closeTime; }
      set { _closeTime = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// exchangeNum is required, so even 0 is sent, as 08 00.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"ScratchcardRewardRequest")]
   [global::System.Serializable]
   public class ScratchcardRewardRequest : global::ProtoBuf.IExtensible {

    private int _exchangeNum = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"exchangeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchangeNum {
      get { return _exchangeNum; }
      set { _exchangeNum = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Declared tags are 1, 2 and 4; data arriving under tag 3 lands in the extension store rather
   /// than being dropped, and is written back out if the instance is serialized again.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"ScratchcardRewardResponse")]
   [global::System.Serializable]
   public class ScratchcardRewardResponse : global::ProtoBuf.IExtensible {

    /// <summary>
    /// A repeated int without IsPacked is written unpacked, each element under its own key, so rank
    /// values 1 and 2 become 08 01 08 02.
    /// </summary>
    private readonly scg::List<int> _rank = new scg::List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> rank {
      get { return _rank; }
    }

    /// <summary>
    /// Each string is written length-prefixed under tag 2 in list order, and on read they are
    /// appended in the order received.
    /// </summary>
    private readonly scg::List<string> _reward = new scg::List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<string> reward {
      get { return _reward; }
    }

    private readonly scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// The single required int is always written, so a strongHoldId of 0 still goes out as 08 00.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SeeDefenderInfoRequest")]
   [global::System.Serializable]
   public class SeeDefenderInfoRequest : global::ProtoBuf.IExtensible {

    private int _strongHoldId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"strongHoldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int strongHoldId {
      get { return _strongHoldId; }
      set { _strongHoldId = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// enemyTeamPoses reuses the Team type nested in ArenaGetInfoResponse, so any change to Team
   /// changes this message as well; defenderUserId is required and is written even when 0.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SeeDefenderInfoResponse")]
   [global::System.Serializable]
   public class SeeDefenderInfoResponse : global::ProtoBuf.IExtensible {

    private readonly scg::List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team> _enemyTeamPoses = new scg::List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"enemyTeamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team> enemyTeamPoses {
      get { return _enemyTeamPoses; }
    }

    private int _defenderUserId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"defenderUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defenderUserId {
      get { return _defenderUserId; }
      set { _defenderUserId = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Three required members; heroId has no initializer and starts null, while arenaId and uid
   /// start at 0.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SeeHeroInfoRequest")]
   [global::System.Serializable]
   public class SeeHeroInfoRequest : global::ProtoBuf.IExtensible {

    private int _arenaId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"arenaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int arenaId {
      get { return _arenaId; }
      set { _arenaId = value; }
    }

    private int _uid = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid {
      get { return _uid; }
      set { _uid = value; }
    }

    private string _heroId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SeeHeroInfoResponse")]
   [global::System.Serializable]
   public class SeeHeroInfoResponse : global::ProtoBuf.IExtensible {

    /// <summary>
    /// A nested message: when non-null it is written under tag 1 as a length-prefixed
    /// AssistHeroInfoResponse; DefaultValue(null) lets it be left out, and a reader sees null when
    /// tag 1 is absent.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse _assistHeroInfoResponse = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"assistHeroInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse assistHeroInfoResponse {
      get { return _assistHeroInfoResponse; }
      set { _assistHeroInfoResponse = value; }
    }
    private readonly scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Both fields are optional, so an empty plotIds and a watchType of 0 are omitted and a fresh
   /// request serializes to zero bytes; plotIds travels as one string, and this class does no
   /// splitting of it.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SeePlotRequest")]
   [global::System.Serializable]
   public class SeePlotRequest : global::ProtoBuf.IExtensible {

    private string _plotIds = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"plotIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plotIds {
      get { return _plotIds; }
      set { _plotIds = value; }
    }

    private int _watchType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"watchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int watchType {
      get { return _watchType; }
      set { _watchType = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// plotId is optional with an empty default, so an empty response serializes to zero bytes and
   /// reads back with plotId empty rather than null.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SeePlotResponse")]
   [global::System.Serializable]
   public class SeePlotResponse : global::ProtoBuf.IExtensible {

    private string _plotId = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"plotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plotId {
      get { return _plotId; }
      set { _plotId = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// Carries only a repeated list of the LevelnowMission type nested in
   /// GetNewHandBookMissionResponse; an empty list serializes to zero bytes, and reading twice into
   /// the same instance appends the second batch after the first.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SendNewHandBookMissionIndication")]
   [global::System.Serializable]
   public class SendNewHandBookMissionIndication : global::ProtoBuf.IExtensible {

    private readonly scg::List<global::com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission> _levelnowMission = new scg::List<global::com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"levelnowMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionResponse.LevelnowMission> levelnowMission {
      get { return _levelnowMission; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  
   /// <summary>
   /// opType is required and always written, while msg is optional and dropped when empty, so with
   /// opType 2 and no msg the body is 08 02.
   /// </summary>
   [global::ProtoBuf.ProtoContractAttribute(Name = @"SendPlatformOpRequest")]
   [global::System.Serializable]
   public class SendPlatformOpRequest : global::ProtoBuf.IExtensible {

    private int _opType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int opType {
      get { return _opType; }
      set { _opType = value; }
    }

    private string _msg = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string msg {
      get { return _msg; }
      set { _msg = value; }
    }

    private ProtoBuf.IExtension extensionObject = null;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }


  #endregion
  
}
  
#endregion Designer generated code
#pragma warning restore 1591, 0612
