/*
 * Maps reply field numbers onto typed properties so protobuf-net can turn one envelope into bytes
 * and back. Every property is plain storage with no checks. When serializing, protobuf-net visits
 * the members in ascending field number and writes each one that differs from its declared
 * default. When reading, it fills whichever numbers occur, in any order. Numbers the class leaves
 * undeclared, such as 91 to 99, are kept in extensionObject rather than dropped, and nothing here
 * stops several nested replies from being set and written at once.
 */
namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// Envelope for every reply. result is required, so it is always written, 0 included; 1 is
  /// success (ServerResultCode). errDesc is the server text for a failed request. index echoes the
  /// Request.index it answers and keeps that field number, 4. Each reply message takes the field
  /// number of its request in Request.cs where that number is free; a null member is not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Response")]
  public class Response : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, so a new Response starts at 0. TwosComplement makes this a plain varint: 1
    /// goes out as 0x08 0x01, while -1 is sign-extended and needs ten value bytes.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Field 2, tag 0x12, followed by a length varint and the UTF-8 bytes; the empty default is
    /// skipped, so reading gives "" whether the text was empty or absent.
    /// </summary>
    private string _errDesc = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string errDesc {
      get { return _errDesc; }
      set { _errDesc = value; }
    }
    /// <summary>
    /// Tag (3 &lt;&lt; 3) | 2 = 26, the single byte 0x1A; wire type 2 marks a length-delimited
    /// body, the form DataFormat.Default gives nested messages instead of group markers.
    /// </summary>
    private CompetitionInfoResponse _competitionInfoResponse = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"competitionInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionInfoResponse competitionInfoResponse {
      get { return _competitionInfoResponse; }
      set { _competitionInfoResponse = value; }
    }
    /// <summary>
    /// A plain varint at field 4: an index of 5 goes out as 0x20 0x05. A zero index matches the
    /// default, so it is omitted and still reads back as 0.
    /// </summary>
    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Tag 0x2A. The setter keeps the reference it is given, so later changes to that LoginResponse
    /// object still show up when this envelope is serialized.
    /// </summary>
    private LoginResponse _loginResponse = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"loginResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginResponse loginResponse {
      get { return _loginResponse; }
      set { _loginResponse = value; }
    }
    /// <summary>
    /// Tag 0x32. When reading, this stays at its null initializer unless field 6 occurs in the
    /// input; the position of the field within the input does not matter.
    /// </summary>
    private CompetitionSignResponse _competitionSignResponse = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"competitionSignResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionSignResponse competitionSignResponse {
      get { return _competitionSignResponse; }
      set { _competitionSignResponse = value; }
    }
    /// <summary>
    /// Tag 0x3A. A set but empty message is not skipped: it costs the tag plus a zero length, 0x3A
    /// 0x00, because only null matches the default.
    /// </summary>
    private CompetitionRecordResponse _competitionRecordResponse = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"competitionRecordResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionRecordResponse competitionRecordResponse {
      get { return _competitionRecordResponse; }
      set { _competitionRecordResponse = value; }
    }
    /// <summary>
    /// Tag 0x42. If field 8 occurs twice in one input, protobuf merging folds the second body into
    /// the object already read rather than replacing it.
    /// </summary>
    private CompetitionHelpNoteResponse _competitionHelpNoteResponse = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"competitionHelpNoteResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionHelpNoteResponse competitionHelpNoteResponse {
      get { return _competitionHelpNoteResponse; }
      set { _competitionHelpNoteResponse = value; }
    }
    /// <summary>
    /// Tag 0x4A. The body length is itself a varint: a 300-byte body is prefixed with 0xAC 0x02, so
    /// bodies of 128 bytes or more need two length bytes.
    /// </summary>
    private ExpeditionGetInfoResponse _expeditionGetInfoResponse = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"expeditionGetInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExpeditionGetInfoResponse expeditionGetInfoResponse {
      get { return _expeditionGetInfoResponse; }
      set { _expeditionGetInfoResponse = value; }
    }
    /// <summary>
    /// Capitalised, unlike most members, in both the property and the wire name; only the number 10
    /// (tag 0x52) reaches the wire, while Name feeds generated schema text.
    /// </summary>
    private StartFightResponse _StartFightResponse = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"StartFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartFightResponse StartFightResponse {
      get { return _StartFightResponse; }
      set { _StartFightResponse = value; }
    }
    /// <summary>
    /// Tag 0x5A. Its type differs from the one at field 10, so the two bodies fill separate
    /// properties and neither is read into the other.
    /// </summary>
    private ExpeditionFightStartResponse _expeditionFightStartResponse = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"expeditionFightStartResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExpeditionFightStartResponse expeditionFightStartResponse {
      get { return _expeditionFightStartResponse; }
      set { _expeditionFightStartResponse = value; }
    }
    /// <summary>
    /// Tag 0x62. Changing this number would send existing bytes for field 12 to extensionObject, or
    /// to whichever member took 12, instead of here.
    /// </summary>
    private GetHundredBossInfoResponse _getHundredBossInfoResponse = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"getHundredBossInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetHundredBossInfoResponse getHundredBossInfoResponse {
      get { return _getHundredBossInfoResponse; }
      set { _getHundredBossInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x6A. Declared in ascending field order like its neighbours; protobuf-net writes by
    /// number, so moving this block within the file changes nothing on the wire.
    /// </summary>
    private UpHeroLevelResponse _upHeroLevelResponse = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"upHeroLevelResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpHeroLevelResponse upHeroLevelResponse {
      get { return _upHeroLevelResponse; }
      set { _upHeroLevelResponse = value; }
    }
    /// <summary>
    /// Tag 0x72. Nothing couples this member to upHeroLevelResponse at field 13: either, both or
    /// neither may be set, and each is written on its own.
    /// </summary>
    private UpHeroStarResponse _upHeroStarResponse = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"upHeroStarResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpHeroStarResponse upHeroStarResponse {
      get { return _upHeroStarResponse; }
      set { _upHeroStarResponse = value; }
    }
    /// <summary>
    /// Tag 0x7A, the last field number that fits a one-byte tag; every number from 16 to 2047 costs
    /// two tag bytes.
    /// </summary>
    private MysteryShopBuyItemResponse _mysteryShopBuyItemResponse = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mysteryShopBuyItemResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MysteryShopBuyItemResponse mysteryShopBuyItemResponse {
      get { return _mysteryShopBuyItemResponse; }
      set { _mysteryShopBuyItemResponse = value; }
    }
    /// <summary>
    /// From here on the tag takes two bytes: the first is 0x82 + 8 × (n mod 16) and the second is n
    /// / 16, so field 16 gives 0x82 0x01.
    /// </summary>
    private GetRewardResponse _getRewardResponse = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"getRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetRewardResponse getRewardResponse {
      get { return _getRewardResponse; }
      set { _getRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x01. After reading, the InviteFriendResponse held here is a fresh object built
    /// from the bytes, not one shared with another envelope.
    /// </summary>
    private InviteFriendResponse _inviteFriendResponse = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"inviteFriendResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteFriendResponse inviteFriendResponse {
      get { return _inviteFriendResponse; }
      set { _inviteFriendResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x01. Setting it back to null removes the field from the next serialization; no
    /// flag or counter records that it was ever set.
    /// </summary>
    private FriendInviteOperationResponse _friendInviteOperationResponse = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"friendInviteOperationResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendInviteOperationResponse friendInviteOperationResponse {
      get { return _friendInviteOperationResponse; }
      set { _friendInviteOperationResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x01. The property is a plain get and set with no validation, so any agreement
    /// between this member and result is left to the code that fills them.
    /// </summary>
    private FriendDelResponse _friendDelResponse = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"friendDelResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendDelResponse friendDelResponse {
      get { return _friendDelResponse; }
      set { _friendDelResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x01. A reader that does not know field 20 can still step over it, since the length
    /// prefix says how many bytes to skip.
    /// </summary>
    private EndFightResponse _endFightResponse = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"endFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightResponse endFightResponse {
      get { return _endFightResponse; }
      set { _endFightResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x01. A field number is fixed once bytes are stored or exchanged; swapping it with
    /// a neighbour would route each body into the other's type.
    /// </summary>
    private ArenaAttackPosResponse _arenaAttackPosResponse = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"arenaAttackPosResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaAttackPosResponse arenaAttackPosResponse {
      get { return _arenaAttackPosResponse; }
      set { _arenaAttackPosResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x01. Holds a GetUserStrongHoldResponse by reference; assigning the same object to
    /// two envelopes writes the same body in both.
    /// </summary>
    private GetUserStrongHoldResponse _getUserStrongHoldResponse = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"getUserStrongHoldResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetUserStrongHoldResponse getUserStrongHoldResponse {
      get { return _getUserStrongHoldResponse; }
      set { _getUserStrongHoldResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x01. arenaChallengeEndResponse at field 25 is a separate member of its own type,
    /// and reading one does not fill the other.
    /// </summary>
    private ArenaChallengeResponse _arenaChallengeResponse = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"arenaChallengeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaChallengeResponse arenaChallengeResponse {
      get { return _arenaChallengeResponse; }
      set { _arenaChallengeResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x01. Its null initial value costs nothing on the wire; a Response with only result
    /// set to 1 serializes to two bytes, 0x08 0x01.
    /// </summary>
    private RefreshStrongHoldInfoResponse _refreshStrongHoldInfoResponse = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"refreshStrongHoldInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RefreshStrongHoldInfoResponse refreshStrongHoldInfoResponse {
      get { return _refreshStrongHoldInfoResponse; }
      set { _refreshStrongHoldInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x01. Field numbers within a contract must be unique; reusing 25 for another member
    /// would make protobuf-net reject the type when it builds its model.
    /// </summary>
    private ArenaChallengeEndResponse _arenaChallengeEndResponse = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"arenaChallengeEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaChallengeEndResponse arenaChallengeEndResponse {
      get { return _arenaChallengeEndResponse; }
      set { _arenaChallengeEndResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x01. Serialization writes the tag, the body length and then the body; for a
    /// 10-byte body that is 0xD2 0x01 0x0A followed by the ten bytes.
    /// </summary>
    private FriendTakeHeartResponse _friendTakeHeartResponse = null;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"friendTakeHeartResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendTakeHeartResponse friendTakeHeartResponse {
      get { return _friendTakeHeartResponse; }
      set { _friendTakeHeartResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x01. startAnswerQuestionResponse and answerQuestionResponse at 313 are separate
    /// members with separate numbers.
    /// </summary>
    private StartAnswerQuestionResponse _startAnswerQuestionResponse = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"startAnswerQuestionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartAnswerQuestionResponse startAnswerQuestionResponse {
      get { return _startAnswerQuestionResponse; }
      set { _startAnswerQuestionResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x01. Each member of this class is set independently; exchangeItemResponse being
    /// set says nothing about any other property.
    /// </summary>
    private ExchangeItemResponse _exchangeItemResponse = null;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"exchangeItemResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExchangeItemResponse exchangeItemResponse {
      get { return _exchangeItemResponse; }
      set { _exchangeItemResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x01. Distinct from heroRandInfoResponse at 89 and getRandHeroInfoResponse at 77;
    /// each has its own type and field and is filled only from its own number.
    /// </summary>
    private HeroRandGetResponse _heroRandGetResponse = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"heroRandGetResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroRandGetResponse heroRandGetResponse {
      get { return _heroRandGetResponse; }
      set { _heroRandGetResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x01. subShopRefreshResponse and shopRefreshResponse at 195 are separate members;
    /// bytes for one number do not populate the other.
    /// </summary>
    private SubShopRefreshResponse _subShopRefreshResponse = null;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"subShopRefreshResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SubShopRefreshResponse subShopRefreshResponse {
      get { return _subShopRefreshResponse; }
      set { _subShopRefreshResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x01, the last tag whose second byte is 0x01; field 32 moves on to 0x82 0x02.
    /// </summary>
    private FiestaUpdateBossRaidResponse _fiestaUpdateBossRaidResponse = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"fiestaUpdateBossRaidResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaUpdateBossRaidResponse fiestaUpdateBossRaidResponse {
      get { return _fiestaUpdateBossRaidResponse; }
      set { _fiestaUpdateBossRaidResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x02. A nested body longer than 16383 bytes would need a three-byte length varint,
    /// since the prefix grows by one byte for every seven bits of length.
    /// </summary>
    private ActivityHeroCopyInfoResponse _activityHeroCopyInfoResponse = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"activityHeroCopyInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroCopyInfoResponse activityHeroCopyInfoResponse {
      get { return _activityHeroCopyInfoResponse; }
      set { _activityHeroCopyInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x02. carnival2InfoResponse at field 75 is an unrelated member with its own type,
    /// despite the similar name.
    /// </summary>
    private CarnivalInfoResponse _carnivalInfoResponse = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"carnivalInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CarnivalInfoResponse carnivalInfoResponse {
      get { return _carnivalInfoResponse; }
      set { _carnivalInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x02. Clearing this member means assigning null; assigning an empty
    /// ApprovalResponse still writes 0x92 0x02 0x00.
    /// </summary>
    private ApprovalResponse _approvalResponse = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"approvalResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ApprovalResponse approvalResponse {
      get { return _approvalResponse; }
      set { _approvalResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x02. When the envelope is read, this member is created only if field 35 is
    /// present, so code using it has to allow for null.
    /// </summary>
    private HappyGrowUpRewardResponse _happyGrowUpRewardResponse = null;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"happyGrowUpRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HappyGrowUpRewardResponse happyGrowUpRewardResponse {
      get { return _happyGrowUpRewardResponse; }
      set { _happyGrowUpRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x02. Field numbers ascend with declaration order here, which makes it easier to
    /// check that a new member's number is free.
    /// </summary>
    private ArenaWorldRankResponse _arenaWorldRankResponse = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"arenaWorldRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaWorldRankResponse arenaWorldRankResponse {
      get { return _arenaWorldRankResponse; }
      set { _arenaWorldRankResponse = value; }
    }
    /// <summary>
    /// Capitalised property and wire name, tag 0xAA 0x02. Inside this class the bare name
    /// HeroUseRankResponse can mean either the property or the type, and C# resolves it from
    /// context.
    /// </summary>
    private HeroUseRankResponse _HeroUseRankResponse = null;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"HeroUseRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroUseRankResponse HeroUseRankResponse {
      get { return _HeroUseRankResponse; }
      set { _HeroUseRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x02. Holds a RareTreasureRandomResponse, which declares no fields of its own, so a
    /// set instance with no extension data writes 0xB2 0x02 0x00.
    /// </summary>
    private RareTreasureRandomResponse _rareTreasureRandomResponse = null;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"rareTreasureRandomResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RareTreasureRandomResponse rareTreasureRandomResponse {
      get { return _rareTreasureRandomResponse; }
      set { _rareTreasureRandomResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x02. MailTakeItemResponse declares no fields, so whatever body arrives here is
    /// kept in that object's extension data rather than in named properties.
    /// </summary>
    private MailTakeItemResponse _mailTakeItemResponse = null;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"mailTakeItemResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailTakeItemResponse mailTakeItemResponse {
      get { return _mailTakeItemResponse; }
      set { _mailTakeItemResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x02. MailReadResponse has no declared members, so when it is set with nothing
    /// inside, this member costs exactly three bytes: 0xC2 0x02 0x00.
    /// </summary>
    private MailReadResponse _mailReadResponse = null;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"mailReadResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailReadResponse mailReadResponse {
      get { return _mailReadResponse; }
      set { _mailReadResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x02. Nothing besides a non-null value marks that this reply is present; the
    /// envelope keeps no separate indicator of which member was filled.
    /// </summary>
    private DayFlushResponse _dayFlushResponse = null;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"dayFlushResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DayFlushResponse dayFlushResponse {
      get { return _dayFlushResponse; }
      set { _dayFlushResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x02. Members with mission in their names sit at 42, 69, 74 and 144; each has its
    /// own type and number, and they are read independently.
    /// </summary>
    private MissionFinishResponse _missionFinishResponse = null;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"missionFinishResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MissionFinishResponse missionFinishResponse {
      get { return _missionFinishResponse; }
      set { _missionFinishResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x02. Because this is a reference-type property, a caller that mutates the object
    /// it gets back also changes what this envelope later serializes.
    /// </summary>
    private RewardOnLineResponse _rewardOnLineResponse = null;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"rewardOnLineResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardOnLineResponse rewardOnLineResponse {
      get { return _rewardOnLineResponse; }
      set { _rewardOnLineResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x02. The XinHai members are spread over 44, 274, 275, 337 and 338; only the
    /// number, not the naming, ties bytes to a member.
    /// </summary>
    private XinHaiCopyInfoResponse _xinHaiCopyInfoResponse = null;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"xinHaiCopyInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyInfoResponse xinHaiCopyInfoResponse {
      get { return _xinHaiCopyInfoResponse; }
      set { _xinHaiCopyInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x02. A repeated field 45 merges into the object already present, so scalar values
    /// later in the stream overwrite earlier ones inside it.
    /// </summary>
    private MindLockOrUnLockResponse _mindLockOrUnLockResponse = null;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"mindLockOrUnLockResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindLockOrUnLockResponse mindLockOrUnLockResponse {
      get { return _mindLockOrUnLockResponse; }
      set { _mindLockOrUnLockResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x02. MailGetAllResponse declares no fields and no member of its nested Mail type,
    /// so its body ends up in extension data when read.
    /// </summary>
    private MailGetAllResponse _mailGetAllResponse = null;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"mailGetAllResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailGetAllResponse mailGetAllResponse {
      get { return _mailGetAllResponse; }
      set { _mailGetAllResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x02, the last tag whose second byte is 0x02; field 48 begins the run that uses
    /// 0x03.
    /// </summary>
    private RecruitListResponse _recruitListResponse = null;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"recruitListResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RecruitListResponse recruitListResponse {
      get { return _recruitListResponse; }
      set { _recruitListResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x03. The getter and setter touch only the backing field, so reading this member
    /// has no side effects and can be repeated freely.
    /// </summary>
    private DrawLotsDailyResponse _drawLotsDailyResponse = null;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"drawLotsDailyResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DrawLotsDailyResponse drawLotsDailyResponse {
      get { return _drawLotsDailyResponse; }
      set { _drawLotsDailyResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x03. chatInfoResponse here and getChatInfoResponse at 257 are separate members of
    /// different types.
    /// </summary>
    private ChatInfoResponse _chatInfoResponse = null;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"chatInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatInfoResponse chatInfoResponse {
      get { return _chatInfoResponse; }
      set { _chatInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x03. An empty nested object and null differ on the wire by three bytes: 0x92 0x03
    /// 0x00 against nothing.
    /// </summary>
    private GetPlayerInfoResponse _getPlayerInfoResponse = null;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"getPlayerInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetPlayerInfoResponse getPlayerInfoResponse {
      get { return _getPlayerInfoResponse; }
      set { _getPlayerInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x03. A body read from bytes is built as a new object, so a reference kept from an
    /// earlier envelope does not alias data read later.
    /// </summary>
    private HeroComposeResponse _heroComposeResponse = null;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"heroComposeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroComposeResponse heroComposeResponse {
      get { return _heroComposeResponse; }
      set { _heroComposeResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x03. Like loginResponse at 5, this has a type of its own; the two are written and
    /// read independently.
    /// </summary>
    private LoginChatServerResponse _loginChatServerResponse = null;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"loginChatServerResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginChatServerResponse loginChatServerResponse {
      get { return _loginChatServerResponse; }
      set { _loginChatServerResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x03. The family members are scattered from 53 to 314 and their numbers are not
    /// contiguous, so a new number must be checked against the whole list.
    /// </summary>
    private FamilyGetUserInfoResponse _familyGetUserInfoResponse = null;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"familyGetUserInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetUserInfoResponse familyGetUserInfoResponse {
      get { return _familyGetUserInfoResponse; }
      set { _familyGetUserInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x03. The body is opaque to this class: FriendBlackListOperationResponse defines
    /// its contents, and this member only frames it with a tag and a length.
    /// </summary>
    private FriendBlackListOperationResponse _friendBlackListOperationResponse = null;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"friendBlackListOperationResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendBlackListOperationResponse friendBlackListOperationResponse {
      get { return _friendBlackListOperationResponse; }
      set { _friendBlackListOperationResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x03. For a body of 0 to 127 bytes the full framing costs three bytes: the two tag
    /// bytes plus one length byte.
    /// </summary>
    private FamilyGetNoticeResponse _familyGetNoticeResponse = null;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"familyGetNoticeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetNoticeResponse familyGetNoticeResponse {
      get { return _familyGetNoticeResponse; }
      set { _familyGetNoticeResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x03. Reordering declarations does not move this member on the wire, but changing
    /// 56 does, because stored or in-flight bytes keep the old number.
    /// </summary>
    private FamilyLogInfoResponse _familyLogInfoResponse = null;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"familyLogInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyLogInfoResponse familyLogInfoResponse {
      get { return _familyLogInfoResponse; }
      set { _familyLogInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x03. familyGetUserInfoResponse at 53 and this member are distinct; a reply
    /// carrying one leaves the other null after reading.
    /// </summary>
    private FamilyGetInfoResponse _familyGetInfoResponse = null;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"familyGetInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetInfoResponse familyGetInfoResponse {
      get { return _familyGetInfoResponse; }
      set { _familyGetInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x03. familyWishResponse at 314 and familyGiveWishResponse at 59 are related only
    /// by name; each maps to its own number.
    /// </summary>
    private FamilyWishListResponse _familyWishListResponse = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"familyWishListResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyWishListResponse familyWishListResponse {
      get { return _familyWishListResponse; }
      set { _familyWishListResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x03. Null here after reading simply means field 59 was absent from the input;
    /// there is no separate presence flag.
    /// </summary>
    private FamilyGiveWishResponse _familyGiveWishResponse = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"familyGiveWishResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGiveWishResponse familyGiveWishResponse {
      get { return _familyGiveWishResponse; }
      set { _familyGiveWishResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x03. takeStaminaResponse, canTakeStaminaResponse at 76 and flushStaminaResponse at
    /// 88 are independent members with distinct types.
    /// </summary>
    private TakeStaminaResponse _takeStaminaResponse = null;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"takeStaminaResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeStaminaResponse takeStaminaResponse {
      get { return _takeStaminaResponse; }
      set { _takeStaminaResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x03. Renaming the C# property alone leaves the bytes unchanged, because the
    /// attribute sets the number and the Name argument explicitly.
    /// </summary>
    private FamilyGetApplysResponse _familyGetApplysResponse = null;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"familyGetApplysResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetApplysResponse familyGetApplysResponse {
      get { return _familyGetApplysResponse; }
      set { _familyGetApplysResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x03. Whether this or any other member is filled depends only on which numbers the
    /// incoming bytes contain.
    /// </summary>
    private FamilyGetRedRankResponse _familyGetRedRankResponse = null;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"familyGetRedRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetRedRankResponse familyGetRedRankResponse {
      get { return _familyGetRedRankResponse; }
      set { _familyGetRedRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x03. activityHeroCopyEndFightResponse sits at 64 and activityHeroCopyInfoResponse
    /// at 32; all three are separate members.
    /// </summary>
    private ActivityHeroCopyStartFightResponse _activityHeroCopyStartFightResponse = null;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"activityHeroCopyStartFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroCopyStartFightResponse activityHeroCopyStartFightResponse {
      get { return _activityHeroCopyStartFightResponse; }
      set { _activityHeroCopyStartFightResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x04; the second tag byte reaches 4 because 64 / 16 = 4.
    /// </summary>
    private ActivityHeroCopyEndFightResponse _activityHeroCopyEndFightResponse = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"activityHeroCopyEndFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroCopyEndFightResponse activityHeroCopyEndFightResponse {
      get { return _activityHeroCopyEndFightResponse; }
      set { _activityHeroCopyEndFightResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x04. A 200-byte body is framed as 0x8A 0x04 0xC8 0x01, with the length needing two
    /// varint bytes.
    /// </summary>
    private FamilyGetBossInfoResponse _familyGetBossInfoResponse = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"familyGetBossInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetBossInfoResponse familyGetBossInfoResponse {
      get { return _familyGetBossInfoResponse; }
      set { _familyGetBossInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x04. A Response holding this and another reply writes both bodies, in ascending
    /// field order.
    /// </summary>
    private FamilyDonationResponse _familyDonationResponse = null;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"familyDonationResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyDonationResponse familyDonationResponse {
      get { return _familyDonationResponse; }
      set { _familyDonationResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x04. Members named activityHoliday also sit at 137, 138, 200, 201 and 202; each is
    /// matched purely by its number.
    /// </summary>
    private ActivityHolidayOpenResponse _activityHolidayOpenResponse = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"activityHolidayOpenResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayOpenResponse activityHolidayOpenResponse {
      get { return _activityHolidayOpenResponse; }
      set { _activityHolidayOpenResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x04. The Name argument repeats the property name, so schema text generated from
    /// this class shows the same spelling.
    /// </summary>
    private FriendGetOutlineTimeResponse _friendGetOutlineTimeResponse = null;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"friendGetOutlineTimeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendGetOutlineTimeResponse friendGetOutlineTimeResponse {
      get { return _friendGetOutlineTimeResponse; }
      set { _friendGetOutlineTimeResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x04. The similarly named GetNewHandBookMissionRewardResponse sits at 366 with a
    /// capital G; the two members are independent.
    /// </summary>
    private GetNewHandBookMissionResponse _getNewHandBookMissionResponse = null;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"getNewHandBookMissionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetNewHandBookMissionResponse getNewHandBookMissionResponse {
      get { return _getNewHandBookMissionResponse; }
      set { _getNewHandBookMissionResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x04. Whatever the size of the body, it travels as one length-delimited field; this
    /// class does no splitting.
    /// </summary>
    private GetAllPokemonInfoResponse _getAllPokemonInfoResponse = null;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"getAllPokemonInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllPokemonInfoResponse getAllPokemonInfoResponse {
      get { return _getAllPokemonInfoResponse; }
      set { _getAllPokemonInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x04. A null result from the getter means nothing was set or read for field 71;
    /// unlike extensionObject, there is no lazy creation.
    /// </summary>
    private GetRewardOrderInfoResponse _getRewardOrderInfoResponse = null;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"getRewardOrderInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetRewardOrderInfoResponse getRewardOrderInfoResponse {
      get { return _getRewardOrderInfoResponse; }
      set { _getRewardOrderInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x04. The name loadAllSamellResponse is used exactly as spelt in the type, the
    /// property and the wire name; only 72 binds it to the bytes.
    /// </summary>
    private LoadAllSamellResponse _loadAllSamellResponse = null;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"loadAllSamellResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoadAllSamellResponse loadAllSamellResponse {
      get { return _loadAllSamellResponse; }
      set { _loadAllSamellResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x04. getPrivilegeRewardResponse at 351 is a separate member; reading one does not
    /// create or touch the other.
    /// </summary>
    private GetUserPrivilegeResponse _getUserPrivilegeResponse = null;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"getUserPrivilegeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetUserPrivilegeResponse getUserPrivilegeResponse {
      get { return _getUserPrivilegeResponse; }
      set { _getUserPrivilegeResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x04. On reading, protobuf-net creates the GetAllMissionsResponse instance when
    /// field 74 first appears and fills it from the body bytes.
    /// </summary>
    private GetAllMissionsResponse _getAllMissionsResponse = null;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"getAllMissionsResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllMissionsResponse getAllMissionsResponse {
      get { return _getAllMissionsResponse; }
      set { _getAllMissionsResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x04. carnival2GetRewardResponse at 255 pairs with this one by name, while
    /// carnivalInfoResponse at 33 has a different type and number.
    /// </summary>
    private Carnival2InfoResponse _carnival2InfoResponse = null;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"carnival2InfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Carnival2InfoResponse carnival2InfoResponse {
      get { return _carnival2InfoResponse; }
      set { _carnival2InfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x04. This member being non-null says only that its bytes were present; it says
    /// nothing about result, which is a separate member.
    /// </summary>
    private CanTakeStaminaResponse _canTakeStaminaResponse = null;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"canTakeStaminaResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CanTakeStaminaResponse canTakeStaminaResponse {
      get { return _canTakeStaminaResponse; }
      set { _canTakeStaminaResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x04. Field numbers 77 to 90 run without gaps; after 90 the next declared number
    /// jumps to 100.
    /// </summary>
    private GetRandHeroInfoResponse _getRandHeroInfoResponse = null;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"getRandHeroInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetRandHeroInfoResponse getRandHeroInfoResponse {
      get { return _getRandHeroInfoResponse; }
      set { _getRandHeroInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x04. getPersonBossInfoResponse, startPersonBossResponse at 329 and
    /// endPersonBossResponse at 268 are three independent members.
    /// </summary>
    private GetPersonBossInfoResponse _getPersonBossInfoResponse = null;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"getPersonBossInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetPersonBossInfoResponse getPersonBossInfoResponse {
      get { return _getPersonBossInfoResponse; }
      set { _getPersonBossInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x04. The teamAttack members start here and run through 85, then appear again from
    /// 311 to 322.
    /// </summary>
    private TeamAttackInfoResponse _teamAttackInfoResponse = null;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"teamAttackInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackInfoResponse teamAttackInfoResponse {
      get { return _teamAttackInfoResponse; }
      set { _teamAttackInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x05. Each member writes only its own tag and body; there is no shared header for
    /// the teamAttack members.
    /// </summary>
    private TeamAttackGetMemberInfoResponse _teamAttackGetMemberInfoResponse = null;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"teamAttackGetMemberInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetMemberInfoResponse teamAttackGetMemberInfoResponse {
      get { return _teamAttackGetMemberInfoResponse; }
      set { _teamAttackGetMemberInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x05. A body of exactly 128 bytes needs the two-byte length 0x80 0x01, so at that
    /// size the framing grows from three bytes to four.
    /// </summary>
    private TeamAttackRecommendResponse _teamAttackRecommendResponse = null;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"teamAttackRecommendResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackRecommendResponse teamAttackRecommendResponse {
      get { return _teamAttackRecommendResponse; }
      set { _teamAttackRecommendResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x05. Members keep no history: the value is whatever was last set or read for field
    /// 82.
    /// </summary>
    private TeamAttackGetMatchInfoResponse _teamAttackGetMatchInfoResponse = null;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"teamAttackGetMatchInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetMatchInfoResponse teamAttackGetMatchInfoResponse {
      get { return _teamAttackGetMatchInfoResponse; }
      set { _teamAttackGetMatchInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x05. Storing a reference here keeps the nested object alive for as long as this
    /// property holds it.
    /// </summary>
    private TeamAttackGetBattleRoomInfoResponse _teamAttackGetBattleRoomInfoResponse = null;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"teamAttackGetBattleRoomInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetBattleRoomInfoResponse teamAttackGetBattleRoomInfoResponse {
      get { return _teamAttackGetBattleRoomInfoResponse; }
      set { _teamAttackGetBattleRoomInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x05. The longest member name in the class; name length has no effect on the bytes,
    /// which carry only the number.
    /// </summary>
    private TeamAttackGetFriendOrFamilyMemberTeamResponse _teamAttackGetFriendOrFamilyMemberTeamResponse = null;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"teamAttackGetFriendOrFamilyMemberTeamResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetFriendOrFamilyMemberTeamResponse teamAttackGetFriendOrFamilyMemberTeamResponse {
      get { return _teamAttackGetFriendOrFamilyMemberTeamResponse; }
      set { _teamAttackGetFriendOrFamilyMemberTeamResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x05. Closes the first teamAttack run; numbers 86 to 90 follow, then a gap up to
    /// 100.
    /// </summary>
    private TeamAttackGetBattleHistoryResponse _teamAttackGetBattleHistoryResponse = null;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"teamAttackGetBattleHistoryResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetBattleHistoryResponse teamAttackGetBattleHistoryResponse {
      get { return _teamAttackGetBattleHistoryResponse; }
      set { _teamAttackGetBattleHistoryResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x05. fightLevelRewardResponse and endFightResponse at 20 are unrelated by number,
    /// and no shown code connects them.
    /// </summary>
    private FightLevelRewardResponse _fightLevelRewardResponse = null;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"fightLevelRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FightLevelRewardResponse fightLevelRewardResponse {
      get { return _fightLevelRewardResponse; }
      set { _fightLevelRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x05. activityTowerRankResponse at 347 and arenaAndTowerBattleSkipResponse at 370
    /// are separate members whose names also mention a tower.
    /// </summary>
    private ActivityTowerFightInfoResponse _activityTowerFightInfoResponse = null;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"activityTowerFightInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityTowerFightInfoResponse activityTowerFightInfoResponse {
      get { return _activityTowerFightInfoResponse; }
      set { _activityTowerFightInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x05. Assigning a new object replaces the old reference outright; unlike a repeated
    /// field on the wire, assignment merges nothing.
    /// </summary>
    private FlushStaminaResponse _flushStaminaResponse = null;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"flushStaminaResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FlushStaminaResponse flushStaminaResponse {
      get { return _flushStaminaResponse; }
      set { _flushStaminaResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x05. heroRandGetResponse at 29 and this member are filled from different numbers,
    /// so a reply carrying both sets both.
    /// </summary>
    private HeroRandInfoResponse _heroRandInfoResponse = null;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"heroRandInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroRandInfoResponse heroRandInfoResponse {
      get { return _heroRandInfoResponse; }
      set { _heroRandInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x05. The last of the unbroken run; numbers 91 to 99 are undeclared, so input that
    /// uses them is kept in extensionObject rather than dropped.
    /// </summary>
    private RandomNameResponse _randomNameResponse = null;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"randomNameResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RandomNameResponse randomNameResponse {
      get { return _randomNameResponse; }
      set { _randomNameResponse = value; }
    }
    /// <summary>
    /// Tag 100 × 8 + 2 = 802, written 0xA2 0x06. Nothing in this class reserves 91 to 99 against
    /// later use.
    /// </summary>
    private DanmuResponse _danmuResponse = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"danmuResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DanmuResponse danmuResponse {
      get { return _danmuResponse; }
      set { _danmuResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x06. Numbers 101 and 102 are undeclared, and after 103 the next member jumps to
    /// 132, a gap of 28 numbers.
    /// </summary>
    private AllMapInfoResponse _allMapInfoResponse = null;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"allMapInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllMapInfoResponse allMapInfoResponse {
      get { return _allMapInfoResponse; }
      set { _allMapInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x08. friendGetInfoResponse and friendLookAtPlayerInfoResponse at 165 are separate
    /// members read from different numbers.
    /// </summary>
    private FriendGetInfoResponse _friendGetInfoResponse = null;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"friendGetInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendGetInfoResponse friendGetInfoResponse {
      get { return _friendGetInfoResponse; }
      set { _friendGetInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x08. Number 133, between this and field 132, is undeclared, so bytes with that
    /// number end up in extensionObject.
    /// </summary>
    private FriendSearchResponse _friendSearchResponse = null;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"friendSearchResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendSearchResponse friendSearchResponse {
      get { return _friendSearchResponse; }
      set { _friendSearchResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x08. getAllShopInfoResponse is independent of shopRefreshResponse at 195 and
    /// subShopRefreshResponse at 30.
    /// </summary>
    private GetAllShopInfoResponse _getAllShopInfoResponse = null;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"getAllShopInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllShopInfoResponse getAllShopInfoResponse {
      get { return _getAllShopInfoResponse; }
      set { _getAllShopInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x08. The fiesta members sit at 31, 136, 198, 199, 203, 207 and 211, and each is
    /// tied only to its own number.
    /// </summary>
    private GetFiestaBossRaidResponse _getFiestaBossRaidResponse = null;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"getFiestaBossRaidResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetFiestaBossRaidResponse getFiestaBossRaidResponse {
      get { return _getFiestaBossRaidResponse; }
      set { _getFiestaBossRaidResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x08. Paired by name with activityHolidayFightEndResponse at 138; the numbers are
    /// consecutive, so the two tags differ only in the first byte.
    /// </summary>
    private ActivityHolidayFightStartResponse _activityHolidayFightStartResponse = null;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"activityHolidayFightStartResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayFightStartResponse activityHolidayFightStartResponse {
      get { return _activityHolidayFightStartResponse; }
      set { _activityHolidayFightStartResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x08, next to field 137's 0xCA 0x08: one step in field number adds 8 to the first
    /// tag byte.
    /// </summary>
    private ActivityHolidayFightEndResponse _activityHolidayFightEndResponse = null;
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"activityHolidayFightEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayFightEndResponse activityHolidayFightEndResponse {
      get { return _activityHolidayFightEndResponse; }
      set { _activityHolidayFightEndResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x09. Numbers 139 to 143 are undeclared, and 144 starts a new group of sixteen in
    /// which the second tag byte is 9.
    /// </summary>
    private MissionTakeWeekRewardResponse _missionTakeWeekRewardResponse = null;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"missionTakeWeekRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MissionTakeWeekRewardResponse missionTakeWeekRewardResponse {
      get { return _missionTakeWeekRewardResponse; }
      set { _missionTakeWeekRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x09. The body is whatever SeePlotResponse serializes to; this class adds only the
    /// framing bytes, three or more.
    /// </summary>
    private SeePlotResponse _seePlotResponse = null;
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"seePlotResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SeePlotResponse seePlotResponse {
      get { return _seePlotResponse; }
      set { _seePlotResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x09. mindLockOrUnLockResponse at 45 has a name of the same shape but a different
    /// type and number.
    /// </summary>
    private HeroLockOrUnLockResponse _heroLockOrUnLockResponse = null;
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"heroLockOrUnLockResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroLockOrUnLockResponse heroLockOrUnLockResponse {
      get { return _heroLockOrUnLockResponse; }
      set { _heroLockOrUnLockResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x09. Numbers 147 to 149 before it are undeclared, and the next member is at 162.
    /// </summary>
    private EquipDecomposeResponse _equipDecomposeResponse = null;
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"equipDecomposeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EquipDecomposeResponse equipDecomposeResponse {
      get { return _equipDecomposeResponse; }
      set { _equipDecomposeResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x0A. After 150, numbers 151 to 161 are undeclared; field 162 starts a short run
    /// through 166.
    /// </summary>
    private HeroChangeSkinResponse _heroChangeSkinResponse = null;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"heroChangeSkinResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroChangeSkinResponse heroChangeSkinResponse {
      get { return _heroChangeSkinResponse; }
      set { _heroChangeSkinResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x0A. friendGivePresentResponse and friendTakeHeartResponse at 26 are distinct
    /// members with distinct numbers.
    /// </summary>
    private FriendGivePresentResponse _friendGivePresentResponse = null;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"friendGivePresentResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendGivePresentResponse friendGivePresentResponse {
      get { return _friendGivePresentResponse; }
      set { _friendGivePresentResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x0A. Independent of loginResponse at 5 and loginChatServerResponse at 52; a reply
    /// may fill any combination of them.
    /// </summary>
    private LoginQueueResponse _loginQueueResponse = null;
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"loginQueueResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginQueueResponse loginQueueResponse {
      get { return _loginQueueResponse; }
      set { _loginQueueResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x0A. Null after reading means 165 was absent; nested content exists only when the
    /// number was present.
    /// </summary>
    private FriendLookAtPlayerInfoResponse _friendLookAtPlayerInfoResponse = null;
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"friendLookAtPlayerInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendLookAtPlayerInfoResponse friendLookAtPlayerInfoResponse {
      get { return _friendLookAtPlayerInfoResponse; }
      set { _friendLookAtPlayerInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x0A. Ends the run from 162 to 166; the next declared number is 172.
    /// </summary>
    private CarnivalGetRewardResponse _carnivalGetRewardResponse = null;
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"carnivalGetRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CarnivalGetRewardResponse carnivalGetRewardResponse {
      get { return _carnivalGetRewardResponse; }
      set { _carnivalGetRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x0A. activityRewardResponse and getRewardResponse at 16 share no code, and each
    /// maps to its own type.
    /// </summary>
    private ActivityRewardResponse _activityRewardResponse = null;
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"activityRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityRewardResponse activityRewardResponse {
      get { return _activityRewardResponse; }
      set { _activityRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x0A. Number 173, just before it, is undeclared.
    /// </summary>
    private ReconnectResponse _reconnectResponse = null;
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"reconnectResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReconnectResponse reconnectResponse {
      get { return _reconnectResponse; }
      set { _reconnectResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x0A. After 175 the numbers jump to 186, so fields 176 to 185 would land in
    /// extensionObject.
    /// </summary>
    private GetFightTeamResponse _getFightTeamResponse = null;
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"getFightTeamResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetFightTeamResponse getFightTeamResponse {
      get { return _getFightTeamResponse; }
      set { _getFightTeamResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x0B. allHeadResponse, allHeadFrameResponse at 187 and changeHeadOrFrameResponse at
    /// 188 occupy three consecutive numbers.
    /// </summary>
    private AllHeadResponse _allHeadResponse = null;
    [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"allHeadResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllHeadResponse allHeadResponse {
      get { return _allHeadResponse; }
      set { _allHeadResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x0B. Distinct from allHeadResponse at 186, although the names differ by one word;
    /// the numbers alone decide which property is filled.
    /// </summary>
    private AllHeadFrameResponse _allHeadFrameResponse = null;
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"allHeadFrameResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllHeadFrameResponse allHeadFrameResponse {
      get { return _allHeadFrameResponse; }
      set { _allHeadFrameResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x0B. The body is read into a ChangeHeadOrFrameResponse instance that is created
    /// during deserialization when 188 is seen.
    /// </summary>
    private ChangeHeadOrFrameResponse _changeHeadOrFrameResponse = null;
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"changeHeadOrFrameResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChangeHeadOrFrameResponse changeHeadOrFrameResponse {
      get { return _changeHeadOrFrameResponse; }
      set { _changeHeadOrFrameResponse = value; }
    }
    /// <summary>
    /// The tag is 193 × 8 + 2 = 1546, which splits into the 7-bit groups 10 and 12, giving 0x8A
    /// 0x0C.
    /// </summary>
    private YaofuStrengthenResponse _yaofuStrengthenResponse = null;
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"yaofuStrengthenResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuStrengthenResponse yaofuStrengthenResponse {
      get { return _yaofuStrengthenResponse; }
      set { _yaofuStrengthenResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x0C. Only 194 separates this from 193; shopRefreshResponse is unrelated on the
    /// wire to subShopRefreshResponse at 30.
    /// </summary>
    private ShopRefreshResponse _shopRefreshResponse = null;
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"shopRefreshResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShopRefreshResponse shopRefreshResponse {
      get { return _shopRefreshResponse; }
      set { _shopRefreshResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x0C. fiestaBossFightStartResponse and fiestaBossFightEndResponse at 199 have
    /// consecutive numbers but are independent.
    /// </summary>
    private FiestaBossFightStartResponse _fiestaBossFightStartResponse = null;
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"fiestaBossFightStartResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossFightStartResponse fiestaBossFightStartResponse {
      get { return _fiestaBossFightStartResponse; }
      set { _fiestaBossFightStartResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x0C. Reading a reply that contains both 198 and 199 sets both properties, and
    /// neither clears the other.
    /// </summary>
    private FiestaBossFightEndResponse _fiestaBossFightEndResponse = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"fiestaBossFightEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossFightEndResponse fiestaBossFightEndResponse {
      get { return _fiestaBossFightEndResponse; }
      set { _fiestaBossFightEndResponse = value; }
    }
    /// <summary>
    /// Tag 200 × 8 + 2 = 1602, written 0xC2 0x0C. Starts a run of activityHoliday members that
    /// continues through 202.
    /// </summary>
    private ActivityHolidaySaveEventResponse _activityHolidaySaveEventResponse = null;
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"activityHolidaySaveEventResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidaySaveEventResponse activityHolidaySaveEventResponse {
      get { return _activityHolidaySaveEventResponse; }
      set { _activityHolidaySaveEventResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x0C. The getter returns the stored reference directly, so callers share the object
    /// with this envelope.
    /// </summary>
    private ActivityHolidayRandomResponse _activityHolidayRandomResponse = null;
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"activityHolidayRandomResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayRandomResponse activityHolidayRandomResponse {
      get { return _activityHolidayRandomResponse; }
      set { _activityHolidayRandomResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x0C. The name is carried unchanged into the wire name; only the number 202 matters
    /// for decoding.
    /// </summary>
    private ActivityHolidayChangeJackpotResponse _activityHolidayChangeJackpotResponse = null;
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"activityHolidayChangeJackpotResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayChangeJackpotResponse activityHolidayChangeJackpotResponse {
      get { return _activityHolidayChangeJackpotResponse; }
      set { _activityHolidayChangeJackpotResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x0C. Separate from fiestaBossRaidTakeRewardResponse at 211 and
    /// getFiestaBossRaidResponse at 136.
    /// </summary>
    private FiestaBossRaidRankResponse _fiestaBossRaidRankResponse = null;
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"fiestaBossRaidRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossRaidRankResponse fiestaBossRaidRankResponse {
      get { return _fiestaBossRaidRankResponse; }
      set { _fiestaBossRaidRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x0C, the last tag whose second byte is 0x0C; numbers 204 to 206 before it are
    /// undeclared.
    /// </summary>
    private FiestaShopBuyGoodsResponse _fiestaShopBuyGoodsResponse = null;
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"fiestaShopBuyGoodsResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaShopBuyGoodsResponse fiestaShopBuyGoodsResponse {
      get { return _fiestaShopBuyGoodsResponse; }
      set { _fiestaShopBuyGoodsResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x0D. Paired by name with endEmpowermentResponse at 209; both are plain references
    /// with no link between them.
    /// </summary>
    private StartEmpowermentResponse _startEmpowermentResponse = null;
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"startEmpowermentResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartEmpowermentResponse startEmpowermentResponse {
      get { return _startEmpowermentResponse; }
      set { _startEmpowermentResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x0D. Independent of startEmpowermentResponse, so an envelope can carry this member
    /// without the one at 208.
    /// </summary>
    private EndEmpowermentResponse _endEmpowermentResponse = null;
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"endEmpowermentResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndEmpowermentResponse endEmpowermentResponse {
      get { return _endEmpowermentResponse; }
      set { _endEmpowermentResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x0D. Number 210 is skipped; bytes that use it are kept in extensionObject rather
    /// than matched to this field.
    /// </summary>
    private FiestaBossRaidTakeRewardResponse _fiestaBossRaidTakeRewardResponse = null;
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"fiestaBossRaidTakeRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossRaidTakeRewardResponse fiestaBossRaidTakeRewardResponse {
      get { return _fiestaBossRaidTakeRewardResponse; }
      set { _fiestaBossRaidTakeRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x0D. Numbers 212 to 218 are undeclared; a short run of family members starts here
    /// at 219, 220 and 221.
    /// </summary>
    private FamilyCreateResponse _familyCreateResponse = null;
    [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"familyCreateResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyCreateResponse familyCreateResponse {
      get { return _familyCreateResponse; }
      set { _familyCreateResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x0D. Null when field 220 did not occur in the bytes read; otherwise a new
    /// FamilyGetRecommendResponse filled from its body.
    /// </summary>
    private FamilyGetRecommendResponse _familyGetRecommendResponse = null;
    [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"familyGetRecommendResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetRecommendResponse familyGetRecommendResponse {
      get { return _familyGetRecommendResponse; }
      set { _familyGetRecommendResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x0D. familyJoinResponse has no link to familyCreateResponse at 219 beyond their
    /// adjacent numbers.
    /// </summary>
    private FamilyJoinResponse _familyJoinResponse = null;
    [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"familyJoinResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyJoinResponse familyJoinResponse {
      get { return _familyJoinResponse; }
      set { _familyJoinResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x0E: 225 mod 16 is 1 and 225 / 16 is 14. Numbers 222 to 224 before it are
    /// undeclared.
    /// </summary>
    private FamilySearchByIdResponse _familySearchByIdResponse = null;
    [global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"familySearchByIdResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilySearchByIdResponse familySearchByIdResponse {
      get { return _familySearchByIdResponse; }
      set { _familySearchByIdResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x0E. familyClimbTowerStartResponse and familyClimbTowerEndResponse at 227 have
    /// consecutive numbers but are read separately.
    /// </summary>
    private FamilyClimbTowerStartResponse _familyClimbTowerStartResponse = null;
    [global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"familyClimbTowerStartResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyClimbTowerStartResponse familyClimbTowerStartResponse {
      get { return _familyClimbTowerStartResponse; }
      set { _familyClimbTowerStartResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x0E. Can be set alone; nothing requires field 226 in the same envelope.
    /// </summary>
    private FamilyClimbTowerEndResponse _familyClimbTowerEndResponse = null;
    [global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"familyClimbTowerEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyClimbTowerEndResponse familyClimbTowerEndResponse {
      get { return _familyClimbTowerEndResponse; }
      set { _familyClimbTowerEndResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x0E. A different member from familyGetRedRankResponse at 62, though the names are
    /// close.
    /// </summary>
    private FamilyGetRankResponse _familyGetRankResponse = null;
    [global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"familyGetRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetRankResponse familyGetRankResponse {
      get { return _familyGetRankResponse; }
      set { _familyGetRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x0E. Numbers 231 to 235 are undeclared, and the next member after this one jumps
    /// to 250.
    /// </summary>
    private FamilyTakeMissionRewardResponse _familyTakeMissionRewardResponse = null;
    [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"familyTakeMissionRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyTakeMissionRewardResponse familyTakeMissionRewardResponse {
      get { return _familyTakeMissionRewardResponse; }
      set { _familyTakeMissionRewardResponse = value; }
    }
    /// <summary>
    /// Tag 250 × 8 + 2 = 2002, written 0xD2 0x0F. Pairs by name with getTeamAwardResponse at 251.
    /// </summary>
    private GetTeamAwardInfoResponse _getTeamAwardInfoResponse = null;
    [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"getTeamAwardInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetTeamAwardInfoResponse getTeamAwardInfoResponse {
      get { return _getTeamAwardInfoResponse; }
      set { _getTeamAwardInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x0F. Independent of the member at 250; reading 251 alone leaves that property
    /// null.
    /// </summary>
    private GetTeamAwardResponse _getTeamAwardResponse = null;
    [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"getTeamAwardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetTeamAwardResponse getTeamAwardResponse {
      get { return _getTeamAwardResponse; }
      set { _getTeamAwardResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x0F. Numbers 252 and 253 are undeclared; this member is grouped with the other
    /// arena members by name only.
    /// </summary>
    private ArenaLivenessRewardResponse _arenaLivenessRewardResponse = null;
    [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"arenaLivenessRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaLivenessRewardResponse arenaLivenessRewardResponse {
      get { return _arenaLivenessRewardResponse; }
      set { _arenaLivenessRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x0F, the last tag before the second byte rolls over to 0x10 at field 256.
    /// </summary>
    private Carnival2GetRewardResponse _carnival2GetRewardResponse = null;
    [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"carnival2GetRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Carnival2GetRewardResponse carnival2GetRewardResponse {
      get { return _carnival2GetRewardResponse; }
      set { _carnival2GetRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x10. Field 256 is undeclared. getChatInfoResponse and chatInfoResponse at 49 have
    /// separate types.
    /// </summary>
    private GetChatInfoResponse _getChatInfoResponse = null;
    [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"getChatInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetChatInfoResponse getChatInfoResponse {
      get { return _getChatInfoResponse; }
      set { _getChatInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x10. The name is kept exactly as spelt; numbers 258 to 264 before it are
    /// undeclared.
    /// </summary>
    private BuyJuLingQuanResponse _buyJuLingQuanResponse = null;
    [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"buyJuLingQuanResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyJuLingQuanResponse buyJuLingQuanResponse {
      get { return _buyJuLingQuanResponse; }
      set { _buyJuLingQuanResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x10. Holds a TemporaryResponse like any other member: plain reference storage,
    /// written when non-null.
    /// </summary>
    private TemporaryResponse _temporaryResponse = null;
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"temporaryResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TemporaryResponse temporaryResponse {
      get { return _temporaryResponse; }
      set { _temporaryResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x10. Number 267 is skipped. endPersonBossResponse is separate from
    /// startPersonBossResponse at 329.
    /// </summary>
    private EndPersonBossResponse _endPersonBossResponse = null;
    [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"endPersonBossResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndPersonBossResponse endPersonBossResponse {
      get { return _endPersonBossResponse; }
      set { _endPersonBossResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x11. The member named for its reward, inviteCodeMissionRewardResponse, takes the
    /// next number, 273.
    /// </summary>
    private InviteCodeMissionResponse _inviteCodeMissionResponse = null;
    [global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"inviteCodeMissionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionResponse inviteCodeMissionResponse {
      get { return _inviteCodeMissionResponse; }
      set { _inviteCodeMissionResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x11. Consecutive with 272, so the two tags differ only in the first byte, 0x82
    /// against 0x8A.
    /// </summary>
    private InviteCodeMissionRewardResponse _inviteCodeMissionRewardResponse = null;
    [global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"inviteCodeMissionRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionRewardResponse inviteCodeMissionRewardResponse {
      get { return _inviteCodeMissionRewardResponse; }
      set { _inviteCodeMissionRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x11. This end member sits one number before its start counterpart at 275; the
    /// numbering follows no start-then-end order.
    /// </summary>
    private XinHaiCopyEndFightResponse _xinHaiCopyEndFightResponse = null;
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"xinHaiCopyEndFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyEndFightResponse xinHaiCopyEndFightResponse {
      get { return _xinHaiCopyEndFightResponse; }
      set { _xinHaiCopyEndFightResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x11. Read independently of the member at 274; either may be present alone.
    /// </summary>
    private XinHaiCopyStartFightResponse _xinHaiCopyStartFightResponse = null;
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"xinHaiCopyStartFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyStartFightResponse xinHaiCopyStartFightResponse {
      get { return _xinHaiCopyStartFightResponse; }
      set { _xinHaiCopyStartFightResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x11. MindDressResponse declares three string fields numbered 1 to 3; a body
    /// holding only a mindId of "ab" is 0x0A 0x02 0x61 0x62, four bytes.
    /// </summary>
    private MindDressResponse _mindDressResponse = null;
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"mindDressResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindDressResponse mindDressResponse {
      get { return _mindDressResponse; }
      set { _mindDressResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x11. mindUnloadResponse and mindUnloadAllResponse at 278 are separate members,
    /// each with its own type.
    /// </summary>
    private MindUnloadResponse _mindUnloadResponse = null;
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"mindUnloadResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindUnloadResponse mindUnloadResponse {
      get { return _mindUnloadResponse; }
      set { _mindUnloadResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x11. Null unless field 278 appeared in the bytes read or a value was assigned; no
    /// default instance is created.
    /// </summary>
    private MindUnloadAllResponse _mindUnloadAllResponse = null;
    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"mindUnloadAllResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindUnloadAllResponse mindUnloadAllResponse {
      get { return _mindUnloadAllResponse; }
      set { _mindUnloadAllResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x11. Ends the run from 274 to 279; number 280 is skipped before the arena members
    /// begin.
    /// </summary>
    private MindStrengthenResponse _mindStrengthenResponse = null;
    [global::ProtoBuf.ProtoMember(279, IsRequired = false, Name=@"mindStrengthenResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindStrengthenResponse mindStrengthenResponse {
      get { return _mindStrengthenResponse; }
      set { _mindStrengthenResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x11. Opens the arena members at 281, 282, 283 and 285, with 284 undeclared.
    /// </summary>
    private ArenaGetInfoResponse _arenaGetInfoResponse = null;
    [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"arenaGetInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaGetInfoResponse arenaGetInfoResponse {
      get { return _arenaGetInfoResponse; }
      set { _arenaGetInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x11. Independent of arenaGetInfoResponse at 281; the two can be set together, and
    /// both are written.
    /// </summary>
    private ArenaUpdateResponse _arenaUpdateResponse = null;
    [global::ProtoBuf.ProtoMember(282, IsRequired = false, Name=@"arenaUpdateResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaUpdateResponse arenaUpdateResponse {
      get { return _arenaUpdateResponse; }
      set { _arenaUpdateResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x11. Number 284, which follows it, is undeclared, so bytes with that number go to
    /// extensionObject.
    /// </summary>
    private ArenaFlushEnemyResponse _arenaFlushEnemyResponse = null;
    [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"arenaFlushEnemyResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaFlushEnemyResponse arenaFlushEnemyResponse {
      get { return _arenaFlushEnemyResponse; }
      set { _arenaFlushEnemyResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x11. arenaRecordResponse and arenaRecordPlaybackResponse at 308 are separate
    /// members.
    /// </summary>
    private ArenaRecordResponse _arenaRecordResponse = null;
    [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"arenaRecordResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaRecordResponse arenaRecordResponse {
      get { return _arenaRecordResponse; }
      set { _arenaRecordResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x11. This member and isOpenTurntableRandomResponse at 288 fall on either side of
    /// the change of the second tag byte from 0x11 to 0x12.
    /// </summary>
    private TurntableRandomResponse _turntableRandomResponse = null;
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"turntableRandomResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TurntableRandomResponse turntableRandomResponse {
      get { return _turntableRandomResponse; }
      set { _turntableRandomResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x12: 288 is a multiple of 16, so the first byte starts again at 0x82.
    /// </summary>
    private IsOpenTurntableRandomResponse _isOpenTurntableRandomResponse = null;
    [global::ProtoBuf.ProtoMember(288, IsRequired = false, Name=@"isOpenTurntableRandomResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IsOpenTurntableRandomResponse isOpenTurntableRandomResponse {
      get { return _isOpenTurntableRandomResponse; }
      set { _isOpenTurntableRandomResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x12. heroRebirthResponse and yaofuRebirthResponse at 339 share only a word of
    /// their names.
    /// </summary>
    private HeroRebirthResponse _heroRebirthResponse = null;
    [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"heroRebirthResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroRebirthResponse heroRebirthResponse {
      get { return _heroRebirthResponse; }
      set { _heroRebirthResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x12. Numbers 289, 290, 292 and 294 around it are undeclared.
    /// </summary>
    private ChatRedEnvelopeResponse _chatRedEnvelopeResponse = null;
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"chatRedEnvelopeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatRedEnvelopeResponse chatRedEnvelopeResponse {
      get { return _chatRedEnvelopeResponse; }
      set { _chatRedEnvelopeResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x12. A large body is framed the same way as a small one; a longer body only makes
    /// the length varint longer.
    /// </summary>
    private GetAllHeroesResponse _getAllHeroesResponse = null;
    [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"getAllHeroesResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllHeroesResponse getAllHeroesResponse {
      get { return _getAllHeroesResponse; }
      set { _getAllHeroesResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x12. For a 20,000-byte body, the length takes three varint bytes: 0xA0 0x9C 0x01.
    /// </summary>
    private GetAllBagInfoResponse _getAllBagInfoResponse = null;
    [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"getAllBagInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllBagInfoResponse getAllBagInfoResponse {
      get { return _getAllBagInfoResponse; }
      set { _getAllBagInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x12. Stored like every other member; the envelope itself has no time field.
    /// </summary>
    private GetServerNowTimeResponse _getServerNowTimeResponse = null;
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name=@"getServerNowTimeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetServerNowTimeResponse getServerNowTimeResponse {
      get { return _getServerNowTimeResponse; }
      set { _getServerNowTimeResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x12. Number 298, just before it, is skipped.
    /// </summary>
    private ActivityHeroDevelopRankResponse _activityHeroDevelopRankResponse = null;
    [global::ProtoBuf.ProtoMember(299, IsRequired = false, Name=@"activityHeroDevelopRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroDevelopRankResponse activityHeroDevelopRankResponse {
      get { return _activityHeroDevelopRankResponse; }
      set { _activityHeroDevelopRankResponse = value; }
    }
    /// <summary>
    /// Tag 300 × 8 + 2 = 2402, written 0xE2 0x12. Paired by name with startDiscussionResponse at
    /// 301.
    /// </summary>
    private InitiateDiscussionResponse _initiateDiscussionResponse = null;
    [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"initiateDiscussionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InitiateDiscussionResponse initiateDiscussionResponse {
      get { return _initiateDiscussionResponse; }
      set { _initiateDiscussionResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x12. Read independently of initiateDiscussionResponse at 300; either can be
    /// present without the other.
    /// </summary>
    private StartDiscussionResponse _startDiscussionResponse = null;
    [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"startDiscussionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartDiscussionResponse startDiscussionResponse {
      get { return _startDiscussionResponse; }
      set { _startDiscussionResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x13. Numbers 302 to 304 before it are undeclared.
    /// </summary>
    private ScratchcardRewardResponse _scratchcardRewardResponse = null;
    [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"scratchcardRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ScratchcardRewardResponse scratchcardRewardResponse {
      get { return _scratchcardRewardResponse; }
      set { _scratchcardRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x13. This name capitalises the F, unlike yaofuStrengthenResponse at 193 and
    /// yaofuRebirthResponse at 339, so a case-sensitive search for one spelling misses the other.
    /// </summary>
    private GetAllYaoFuInfoResponse _getAllYaoFuInfoResponse = null;
    [global::ProtoBuf.ProtoMember(306, IsRequired = false, Name=@"getAllYaoFuInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllYaoFuInfoResponse getAllYaoFuInfoResponse {
      get { return _getAllYaoFuInfoResponse; }
      set { _getAllYaoFuInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x13. Related to the turntable members at 287 and 288 by name only.
    /// </summary>
    private IsRefreshTurntableRewardResponse _isRefreshTurntableRewardResponse = null;
    [global::ProtoBuf.ProtoMember(307, IsRequired = false, Name=@"isRefreshTurntableRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IsRefreshTurntableRewardResponse isRefreshTurntableRewardResponse {
      get { return _isRefreshTurntableRewardResponse; }
      set { _isRefreshTurntableRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x13. Separate from arenaRecordResponse at 285; this member is filled only from
    /// field 308.
    /// </summary>
    private ArenaRecordPlaybackResponse _arenaRecordPlaybackResponse = null;
    [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"arenaRecordPlaybackResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaRecordPlaybackResponse arenaRecordPlaybackResponse {
      get { return _arenaRecordPlaybackResponse; }
      set { _arenaRecordPlaybackResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x13. arenaAttackPosReleaseResponse and arenaAttackPosResponse at 21 are
    /// independent.
    /// </summary>
    private ArenaAttackPosReleaseResponse _arenaAttackPosReleaseResponse = null;
    [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"arenaAttackPosReleaseResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaAttackPosReleaseResponse arenaAttackPosReleaseResponse {
      get { return _arenaAttackPosReleaseResponse; }
      set { _arenaAttackPosReleaseResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x13. Starts an unbroken run from 310 to 314.
    /// </summary>
    private SweepFightResponse _sweepFightResponse = null;
    [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"sweepFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SweepFightResponse sweepFightResponse {
      get { return _sweepFightResponse; }
      set { _sweepFightResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x13. teamAttackOptResponse and teamAttackInviteOptResponse at 317 are distinct
    /// members.
    /// </summary>
    private TeamAttackOptResponse _teamAttackOptResponse = null;
    [global::ProtoBuf.ProtoMember(311, IsRequired = false, Name=@"teamAttackOptResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackOptResponse teamAttackOptResponse {
      get { return _teamAttackOptResponse; }
      set { _teamAttackOptResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x13. Set and read like the others; nothing in this class enforces an order among
    /// the teamAttack replies.
    /// </summary>
    private TeamAttackJoinOrOutResponse _teamAttackJoinOrOutResponse = null;
    [global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"teamAttackJoinOrOutResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackJoinOrOutResponse teamAttackJoinOrOutResponse {
      get { return _teamAttackJoinOrOutResponse; }
      set { _teamAttackJoinOrOutResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x13. Separate from startAnswerQuestionResponse at 27.
    /// </summary>
    private AnswerQuestionResponse _answerQuestionResponse = null;
    [global::ProtoBuf.ProtoMember(313, IsRequired = false, Name=@"answerQuestionResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AnswerQuestionResponse answerQuestionResponse {
      get { return _answerQuestionResponse; }
      set { _answerQuestionResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x13. Differs from familyWishListResponse at 58 and familyGiveWishResponse at 59.
    /// </summary>
    private FamilyWishResponse _familyWishResponse = null;
    [global::ProtoBuf.ProtoMember(314, IsRequired = false, Name=@"familyWishResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyWishResponse familyWishResponse {
      get { return _familyWishResponse; }
      set { _familyWishResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x13. Numbers 315 and 316 before it are undeclared.
    /// </summary>
    private TeamAttackInviteOptResponse _teamAttackInviteOptResponse = null;
    [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name=@"teamAttackInviteOptResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackInviteOptResponse teamAttackInviteOptResponse {
      get { return _teamAttackInviteOptResponse; }
      set { _teamAttackInviteOptResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x13. Independent of every other member; its body is whatever UseItemResponse
    /// serializes to.
    /// </summary>
    private UseItemResponse _useItemResponse = null;
    [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name=@"useItemResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UseItemResponse useItemResponse {
      get { return _useItemResponse; }
      set { _useItemResponse = value; }
    }
    /// <summary>
    /// Capitalised like StartFightResponse, tag 0xFA 0x13. Inside this class SeeHeroInfoResponse
    /// can name either the property or the type, resolved by context.
    /// </summary>
    private SeeHeroInfoResponse _SeeHeroInfoResponse = null;
    [global::ProtoBuf.ProtoMember(319, IsRequired = false, Name=@"SeeHeroInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SeeHeroInfoResponse SeeHeroInfoResponse {
      get { return _SeeHeroInfoResponse; }
      set { _SeeHeroInfoResponse = value; }
    }
    /// <summary>
    /// Tag 320 × 8 + 2 = 2562, written 0x82 0x14. Paired by name with
    /// teamAttackChallengeEndResponse at 321.
    /// </summary>
    private TeamAttackChallengeResponse _teamAttackChallengeResponse = null;
    [global::ProtoBuf.ProtoMember(320, IsRequired = false, Name=@"teamAttackChallengeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackChallengeResponse teamAttackChallengeResponse {
      get { return _teamAttackChallengeResponse; }
      set { _teamAttackChallengeResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x14. Can be present without field 320 in the same envelope.
    /// </summary>
    private TeamAttackChallengeEndResponse _teamAttackChallengeEndResponse = null;
    [global::ProtoBuf.ProtoMember(321, IsRequired = false, Name=@"teamAttackChallengeEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackChallengeEndResponse teamAttackChallengeEndResponse {
      get { return _teamAttackChallengeEndResponse; }
      set { _teamAttackChallengeEndResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x14. Ends the second teamAttack run; numbers 323 and 324 are undeclared.
    /// </summary>
    private TeamAttackGetSessonRankResponse _teamAttackGetSessonRankResponse = null;
    [global::ProtoBuf.ProtoMember(322, IsRequired = false, Name=@"teamAttackGetSessonRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetSessonRankResponse teamAttackGetSessonRankResponse {
      get { return _teamAttackGetSessonRankResponse; }
      set { _teamAttackGetSessonRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x14. Its type is spelt the same way as ResetHeroFamliyWakeUpRequest, so a search
    /// for that spelling finds both.
    /// </summary>
    private HeroFamliyWakeUpResponse _heroFamliyWakeUpResponse = null;
    [global::ProtoBuf.ProtoMember(325, IsRequired = false, Name=@"heroFamliyWakeUpResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroFamliyWakeUpResponse heroFamliyWakeUpResponse {
      get { return _heroFamliyWakeUpResponse; }
      set { _heroFamliyWakeUpResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x14. Number 326 is skipped. Separate from equipStrengthenResetResponse at 328.
    /// </summary>
    private EquipStrengthenResponse _equipStrengthenResponse = null;
    [global::ProtoBuf.ProtoMember(327, IsRequired = false, Name=@"equipStrengthenResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EquipStrengthenResponse equipStrengthenResponse {
      get { return _equipStrengthenResponse; }
      set { _equipStrengthenResponse = value; }
    }
    /// <summary>
    /// Tag 0xC2 0x14. Reading 328 does not touch equipStrengthenResponse at 327.
    /// </summary>
    private EquipStrengthenResetResponse _equipStrengthenResetResponse = null;
    [global::ProtoBuf.ProtoMember(328, IsRequired = false, Name=@"equipStrengthenResetResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EquipStrengthenResetResponse equipStrengthenResetResponse {
      get { return _equipStrengthenResetResponse; }
      set { _equipStrengthenResetResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x14. The person-boss members sit far apart, at 78, 268 and 329.
    /// </summary>
    private StartPersonBossResponse _startPersonBossResponse = null;
    [global::ProtoBuf.ProtoMember(329, IsRequired = false, Name=@"startPersonBossResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartPersonBossResponse startPersonBossResponse {
      get { return _startPersonBossResponse; }
      set { _startPersonBossResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x14. Numbers 330 and 331 are undeclared. Independent of equipDecomposeResponse at
    /// 150.
    /// </summary>
    private HeroOrXinhunDecomposeResponse _heroOrXinhunDecomposeResponse = null;
    [global::ProtoBuf.ProtoMember(332, IsRequired = false, Name=@"heroOrXinhunDecomposeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroOrXinhunDecomposeResponse heroOrXinhunDecomposeResponse {
      get { return _heroOrXinhunDecomposeResponse; }
      set { _heroOrXinhunDecomposeResponse = value; }
    }
    /// <summary>
    /// Tag 0xEA 0x14. Starts an unbroken run from 333 to 343.
    /// </summary>
    private HundredBossChallengeResponse _hundredBossChallengeResponse = null;
    [global::ProtoBuf.ProtoMember(333, IsRequired = false, Name=@"hundredBossChallengeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HundredBossChallengeResponse hundredBossChallengeResponse {
      get { return _hundredBossChallengeResponse; }
      set { _hundredBossChallengeResponse = value; }
    }
    /// <summary>
    /// Tag 0xF2 0x14. Independent of hundredBossChallengeResponse at 333 and
    /// getHundredBossInfoResponse at 12.
    /// </summary>
    private HundredBossChallengeEndResponse _hundredBossChallengeEndResponse = null;
    [global::ProtoBuf.ProtoMember(334, IsRequired = false, Name=@"hundredBossChallengeEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HundredBossChallengeEndResponse hundredBossChallengeEndResponse {
      get { return _hundredBossChallengeEndResponse; }
      set { _hundredBossChallengeEndResponse = value; }
    }
    /// <summary>
    /// Capitalised property and wire name, tag 0xFA 0x14. The name of expeditionFightStartResponse
    /// at 11 begins in lower case.
    /// </summary>
    private ExpeditionFightEndResponse _ExpeditionFightEndResponse = null;
    [global::ProtoBuf.ProtoMember(335, IsRequired = false, Name=@"ExpeditionFightEndResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExpeditionFightEndResponse ExpeditionFightEndResponse {
      get { return _ExpeditionFightEndResponse; }
      set { _ExpeditionFightEndResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x15. Separate from expeditionGetInfoResponse at 9.
    /// </summary>
    private ExpeditionOpenBoxResponse _expeditionOpenBoxResponse = null;
    [global::ProtoBuf.ProtoMember(336, IsRequired = false, Name=@"expeditionOpenBoxResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExpeditionOpenBoxResponse expeditionOpenBoxResponse {
      get { return _expeditionOpenBoxResponse; }
      set { _expeditionOpenBoxResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x15. Paired by name with XinHaiCopyBossEndFightResponse at 338, whose name is
    /// capitalised.
    /// </summary>
    private XinHaiCopyBossStartFightResponse _xinHaiCopyBossStartFightResponse = null;
    [global::ProtoBuf.ProtoMember(337, IsRequired = false, Name=@"xinHaiCopyBossStartFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyBossStartFightResponse xinHaiCopyBossStartFightResponse {
      get { return _xinHaiCopyBossStartFightResponse; }
      set { _xinHaiCopyBossStartFightResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x15. Within this class the bare name XinHaiCopyBossEndFightResponse may mean the
    /// property or its type, and C# resolves it from context.
    /// </summary>
    private XinHaiCopyBossEndFightResponse _XinHaiCopyBossEndFightResponse = null;
    [global::ProtoBuf.ProtoMember(338, IsRequired = false, Name=@"XinHaiCopyBossEndFightResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyBossEndFightResponse XinHaiCopyBossEndFightResponse {
      get { return _XinHaiCopyBossEndFightResponse; }
      set { _XinHaiCopyBossEndFightResponse = value; }
    }
    /// <summary>
    /// Tag 0x9A 0x15. Matched purely by 339, independent of heroRebirthResponse at 291.
    /// </summary>
    private YaofuRebirthResponse _yaofuRebirthResponse = null;
    [global::ProtoBuf.ProtoMember(339, IsRequired = false, Name=@"yaofuRebirthResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuRebirthResponse yaofuRebirthResponse {
      get { return _yaofuRebirthResponse; }
      set { _yaofuRebirthResponse = value; }
    }
    /// <summary>
    /// Tag 0xA2 0x15. A null value here does not imply that any other member is set.
    /// </summary>
    private TakeOneChapterBoxResponse _takeOneChapterBoxResponse = null;
    [global::ProtoBuf.ProtoMember(340, IsRequired = false, Name=@"takeOneChapterBoxResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeOneChapterBoxResponse takeOneChapterBoxResponse {
      get { return _takeOneChapterBoxResponse; }
      set { _takeOneChapterBoxResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x15. This member and mindTeamDressResponse at 342 are distinct from
    /// mindDressResponse at 276.
    /// </summary>
    private MindTeamPosOptResponse _mindTeamPosOptResponse = null;
    [global::ProtoBuf.ProtoMember(341, IsRequired = false, Name=@"mindTeamPosOptResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindTeamPosOptResponse mindTeamPosOptResponse {
      get { return _mindTeamPosOptResponse; }
      set { _mindTeamPosOptResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x15. Read independently of field 341; either may arrive alone.
    /// </summary>
    private MindTeamDressResponse _mindTeamDressResponse = null;
    [global::ProtoBuf.ProtoMember(342, IsRequired = false, Name=@"mindTeamDressResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindTeamDressResponse mindTeamDressResponse {
      get { return _mindTeamDressResponse; }
      set { _mindTeamDressResponse = value; }
    }
    /// <summary>
    /// Tag 0xBA 0x15. Ends the run from 333 to 343; number 344 is undeclared.
    /// </summary>
    private StartStrongHoldResponse _startStrongHoldResponse = null;
    [global::ProtoBuf.ProtoMember(343, IsRequired = false, Name=@"startStrongHoldResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartStrongHoldResponse startStrongHoldResponse {
      get { return _startStrongHoldResponse; }
      set { _startStrongHoldResponse = value; }
    }
    /// <summary>
    /// Tag 0xCA 0x15. StrongHold members sit at 22, 24, 343, 345, 374 and 376, and only the number
    /// ties bytes to each.
    /// </summary>
    private GetAllStrongHoldResponse _getAllStrongHoldResponse = null;
    [global::ProtoBuf.ProtoMember(345, IsRequired = false, Name=@"getAllStrongHoldResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllStrongHoldResponse getAllStrongHoldResponse {
      get { return _getAllStrongHoldResponse; }
      set { _getAllStrongHoldResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x15. Independent of SeeHeroInfoResponse at 319.
    /// </summary>
    private SeeDefenderInfoResponse _seeDefenderInfoResponse = null;
    [global::ProtoBuf.ProtoMember(346, IsRequired = false, Name=@"seeDefenderInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SeeDefenderInfoResponse seeDefenderInfoResponse {
      get { return _seeDefenderInfoResponse; }
      set { _seeDefenderInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x15. Differs from activityTowerFightInfoResponse at 87.
    /// </summary>
    private ActivityTowerRankResponse _activityTowerRankResponse = null;
    [global::ProtoBuf.ProtoMember(347, IsRequired = false, Name=@"activityTowerRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityTowerRankResponse activityTowerRankResponse {
      get { return _activityTowerRankResponse; }
      set { _activityTowerRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xE2 0x15. Paired by name with getCommnetInfoResponse at 350; number 349 between them is
    /// undeclared.
    /// </summary>
    private AddCommnetResponse _addCommnetResponse = null;
    [global::ProtoBuf.ProtoMember(348, IsRequired = false, Name=@"addCommnetResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AddCommnetResponse addCommnetResponse {
      get { return _addCommnetResponse; }
      set { _addCommnetResponse = value; }
    }
    /// <summary>
    /// Tag 350 × 8 + 2 = 2802, written 0xF2 0x15. Read independently of addCommnetResponse at 348.
    /// </summary>
    private GetCommnetInfoResponse _getCommnetInfoResponse = null;
    [global::ProtoBuf.ProtoMember(350, IsRequired = false, Name=@"getCommnetInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetCommnetInfoResponse getCommnetInfoResponse {
      get { return _getCommnetInfoResponse; }
      set { _getCommnetInfoResponse = value; }
    }
    /// <summary>
    /// Tag 0xFA 0x15. Separate from getUserPrivilegeResponse at 73.
    /// </summary>
    private GetPrivilegeRewardResponse _getPrivilegeRewardResponse = null;
    [global::ProtoBuf.ProtoMember(351, IsRequired = false, Name=@"getPrivilegeRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetPrivilegeRewardResponse getPrivilegeRewardResponse {
      get { return _getPrivilegeRewardResponse; }
      set { _getPrivilegeRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x16. After 352, numbers 353 to 361 are undeclared.
    /// </summary>
    private GetActivityRankResponse _getActivityRankResponse = null;
    [global::ProtoBuf.ProtoMember(352, IsRequired = false, Name=@"getActivityRankResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetActivityRankResponse getActivityRankResponse {
      get { return _getActivityRankResponse; }
      set { _getActivityRankResponse = value; }
    }
    /// <summary>
    /// Tag 0xD2 0x16. Independent of heroComposeResponse at 51.
    /// </summary>
    private PokemonEquipComposeResponse _pokemonEquipComposeResponse = null;
    [global::ProtoBuf.ProtoMember(362, IsRequired = false, Name=@"pokemonEquipComposeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PokemonEquipComposeResponse pokemonEquipComposeResponse {
      get { return _pokemonEquipComposeResponse; }
      set { _pokemonEquipComposeResponse = value; }
    }
    /// <summary>
    /// Tag 0xDA 0x16. Assigning it stores the reference; the object is not copied.
    /// </summary>
    private ActivityEggFrenzyResponse _activityEggFrenzyResponse = null;
    [global::ProtoBuf.ProtoMember(363, IsRequired = false, Name=@"activityEggFrenzyResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityEggFrenzyResponse activityEggFrenzyResponse {
      get { return _activityEggFrenzyResponse; }
      set { _activityEggFrenzyResponse = value; }
    }
    /// <summary>
    /// Capitalised, tag 0xF2 0x16. getNewHandBookMissionResponse at 69 is its lower-case neighbour
    /// by name; numbers 364 and 365 are undeclared.
    /// </summary>
    private GetNewHandBookMissionRewardResponse _GetNewHandBookMissionRewardResponse = null;
    [global::ProtoBuf.ProtoMember(366, IsRequired = false, Name=@"GetNewHandBookMissionRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetNewHandBookMissionRewardResponse GetNewHandBookMissionRewardResponse {
      get { return _GetNewHandBookMissionRewardResponse; }
      set { _GetNewHandBookMissionRewardResponse = value; }
    }
    /// <summary>
    /// Tag 0x82 0x17. Joins the competition members at 3, 6, 7, 8 and 369.
    /// </summary>
    private CompetitionWatchResponse _competitionWatchResponse = null;
    [global::ProtoBuf.ProtoMember(368, IsRequired = false, Name=@"competitionWatchResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionWatchResponse competitionWatchResponse {
      get { return _competitionWatchResponse; }
      set { _competitionWatchResponse = value; }
    }
    /// <summary>
    /// Tag 0x8A 0x17. Independent of competitionWatchResponse at 368.
    /// </summary>
    private CompetitionPlayBackResponse _competitionPlayBackResponse = null;
    [global::ProtoBuf.ProtoMember(369, IsRequired = false, Name=@"competitionPlayBackResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionPlayBackResponse competitionPlayBackResponse {
      get { return _competitionPlayBackResponse; }
      set { _competitionPlayBackResponse = value; }
    }
    /// <summary>
    /// Tag 0x92 0x17. A single member whose name covers both arena and tower; its body is whatever
    /// ArenaAndTowerBattleSkipResponse writes.
    /// </summary>
    private ArenaAndTowerBattleSkipResponse _arenaAndTowerBattleSkipResponse = null;
    [global::ProtoBuf.ProtoMember(370, IsRequired = false, Name=@"arenaAndTowerBattleSkipResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaAndTowerBattleSkipResponse arenaAndTowerBattleSkipResponse {
      get { return _arenaAndTowerBattleSkipResponse; }
      set { _arenaAndTowerBattleSkipResponse = value; }
    }
    /// <summary>
    /// Tag 0xAA 0x17. Numbers 371 and 372 are undeclared. This name writes Stronghold with a
    /// lower-case h, unlike refreshStrongHoldInfoResponse at 24.
    /// </summary>
    private RefreshMineStrongholdResponse _refreshMineStrongholdResponse = null;
    [global::ProtoBuf.ProtoMember(373, IsRequired = false, Name=@"refreshMineStrongholdResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RefreshMineStrongholdResponse refreshMineStrongholdResponse {
      get { return _refreshMineStrongholdResponse; }
      set { _refreshMineStrongholdResponse = value; }
    }
    /// <summary>
    /// Tag 0xB2 0x17. Filled only from field 374.
    /// </summary>
    private TakeStrongHoldRewardResponse _takeStrongHoldRewardResponse = null;
    [global::ProtoBuf.ProtoMember(374, IsRequired = false, Name=@"takeStrongHoldRewardResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeStrongHoldRewardResponse takeStrongHoldRewardResponse {
      get { return _takeStrongHoldRewardResponse; }
      set { _takeStrongHoldRewardResponse = value; }
    }
    /// <summary>
    /// The highest field number in the class: the tag is 376 × 8 + 2 = 3010, written 0xC2 0x17.
    /// Number 375 is undeclared, and any new member needs a number not already listed here.
    /// </summary>
    private BuyUserStrongHoldResponse _buyUserStrongHoldResponse = null;
    [global::ProtoBuf.ProtoMember(376, IsRequired = false, Name=@"buyUserStrongHoldResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyUserStrongHoldResponse buyUserStrongHoldResponse {
      get { return _buyUserStrongHoldResponse; }
      set { _buyUserStrongHoldResponse = value; }
    }
    /// <summary>
    /// Created lazily by protobuf-net's Extensible helper when createIfMissing is true; it holds
    /// fields this class does not declare, such as 91 to 99, so they survive a read-and-write round
    /// trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so callers reach it only through IExtensible; with
    /// createIfMissing false it returns null while no unknown data has been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
