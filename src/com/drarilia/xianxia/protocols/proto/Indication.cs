/*
 * Groups 75 optional sub-messages into one protobuf-net contract, each under its own field tag
 * from 1 to 75 and each encoded as a length-prefixed embedded message. Reading fills only the
 * members whose tags appear in the payload and leaves the rest at their null initializers, so
 * callers find the content by null checks. Nothing here restricts an envelope to a single member.
 * Tags this class does not declare are kept in the extension object rather than dropped.
 */
namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// Envelope for every message the server pushes without a request. Each member is one indication;
  /// a null member is not written, and readers test the member that messageType names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Indication")]
  public class Indication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null, so an Indication built with no member assigned serializes to no bytes at all
    /// beyond any stored extension data.
    /// </summary>
    private SendNewHandBookMissionIndication _sendNewHandBookMissionIndication = null;
    /// <summary>
    /// The tag sets the key written before this sub-message: 1*8+2 = 10 (0x0A). That is the field
    /// number shifted left three bits, plus wire type 2 for length-delimited data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sendNewHandBookMissionIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SendNewHandBookMissionIndication sendNewHandBookMissionIndication {
      get { return _sendNewHandBookMissionIndication; }
      set { _sendNewHandBookMissionIndication = value; }
    }
    /// <summary>
    /// Setting this does not clear member 1 or any other, so several indications can ride in one
    /// envelope, each written under its own tag.
    /// </summary>
    private CompetitionCheerIndication _competitionCheerIndication = null;
    /// <summary>
    /// The key for tag 2 is 2*8+2 = 18 (0x12), still a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"competitionCheerIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionCheerIndication competitionCheerIndication {
      get { return _competitionCheerIndication; }
      set { _competitionCheerIndication = value; }
    }
    /// <summary>
    /// A non-null but empty instance is still written as its key plus a zero length, so on the
    /// receiving side this member comes back non-null rather than null.
    /// </summary>
    private CompetitionSignUpIndication _competitionSignUpIndication = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"competitionSignUpIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionSignUpIndication competitionSignUpIndication {
      get { return _competitionSignUpIndication; }
      set { _competitionSignUpIndication = value; }
    }
    /// <summary>
    /// After reading, this is null unless tag 4 was present in the payload, so code that reads it
    /// needs a null check first.
    /// </summary>
    private UnLockPokemonInfoIndication _unLockPokemonInfoIndication = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unLockPokemonInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnLockPokemonInfoIndication unLockPokemonInfoIndication {
      get { return _unLockPokemonInfoIndication; }
      set { _unLockPokemonInfoIndication = value; }
    }
    /// <summary>
    /// If tag 5 appears twice in one payload, protobuf-net merges the second sub-message into the
    /// object built from the first instead of replacing it.
    /// </summary>
    private SendRewardOrderMissionIndication _sendRewardOrderMissionIndication = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sendRewardOrderMissionIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SendRewardOrderMissionIndication sendRewardOrderMissionIndication {
      get { return _sendRewardOrderMissionIndication; }
      set { _sendRewardOrderMissionIndication = value; }
    }
    private UserPrivilegeInfoIndication _userPrivilegeInfoIndication = null;
    /// <summary>
    /// Only the number in ProtoMember affects the binary encoding; renaming the property or the
    /// Name string leaves the bytes on the wire unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"userPrivilegeInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserPrivilegeInfoIndication userPrivilegeInfoIndication {
      get { return _userPrivilegeInfoIndication; }
      set { _userPrivilegeInfoIndication = value; }
    }
    /// <summary>
    /// Peers match members by tag alone. If 7 is renumbered on one side only, this sub-message goes
    /// to whatever the other side declares at 7, or into its extension data.
    /// </summary>
    private BuyGoodsInfoIndication _buyGoodsInfoIndication = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buyGoodsInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyGoodsInfoIndication buyGoodsInfoIndication {
      get { return _buyGoodsInfoIndication; }
      set { _buyGoodsInfoIndication = value; }
    }
    /// <summary>
    /// The key for tag 8 is 8*8+2 = 66 (0x42).
    /// </summary>
    private FamilyDonationIndication _familyDonationIndication = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"familyDonationIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyDonationIndication familyDonationIndication {
      get { return _familyDonationIndication; }
      set { _familyDonationIndication = value; }
    }
    /// <summary>
    /// The sub-message body follows its byte length, written as a varint: a 100-byte body needs one
    /// length byte, and a 200-byte body needs two (0xC8 0x01).
    /// </summary>
    private RareTreasureIndication _rareTreasureIndication = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rareTreasureIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RareTreasureIndication rareTreasureIndication {
      get { return _rareTreasureIndication; }
      set { _rareTreasureIndication = value; }
    }
    /// <summary>
    /// Fields may arrive in any order; protobuf-net fills this member whenever it meets tag 10, not
    /// by the field's position in the stream.
    /// </summary>
    private AntiAddictMessageIndication _antiAddictMessageIndication = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"antiAddictMessageIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AntiAddictMessageIndication antiAddictMessageIndication {
      get { return _antiAddictMessageIndication; }
      set { _antiAddictMessageIndication = value; }
    }
    /// <summary>
    /// DefaultValue(null) together with IsRequired = false is what makes protobuf-net treat a null
    /// here as a field that is not sent.
    /// </summary>
    private TurntableRandomIndication _turntableRandomIndication = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"turntableRandomIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TurntableRandomIndication turntableRandomIndication {
      get { return _turntableRandomIndication; }
      set { _turntableRandomIndication = value; }
    }
    /// <summary>
    /// The setter stores whatever it is given, null included, with no check; assigning null removes
    /// tag 12 from the next serialization.
    /// </summary>
    private FamilyWishIndication _familyWishIndication = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"familyWishIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyWishIndication familyWishIndication {
      get { return _familyWishIndication; }
      set { _familyWishIndication = value; }
    }
    /// <summary>
    /// Reading leaves this null for any payload that lacks tag 13, including an entirely empty one.
    /// </summary>
    private HeroVoiceIndication _heroVoiceIndication = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"heroVoiceIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroVoiceIndication heroVoiceIndication {
      get { return _heroVoiceIndication; }
      set { _heroVoiceIndication = value; }
    }
    /// <summary>
    /// The key for tag 14 is 14*8+2 = 114 (0x72), one byte.
    /// </summary>
    private ScratchcardInfoIndication _scratchcardInfoIndication = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"scratchcardInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ScratchcardInfoIndication scratchcardInfoIndication {
      get { return _scratchcardInfoIndication; }
      set { _scratchcardInfoIndication = value; }
    }
    /// <summary>
    /// Tag 15 is the highest tag whose key fits in one byte: 15*8+2 = 122 (0x7A).
    /// </summary>
    private TeamPosIndication _teamPosIndication = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"teamPosIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamPosIndication teamPosIndication {
      get { return _teamPosIndication; }
      set { _teamPosIndication = value; }
    }
    private MapUpdateIndication _mapUpdateIndication = null;
    /// <summary>
    /// From tag 16 upward the key takes two bytes: 16*8+2 = 130, written as the varint 0x82 0x01.
    /// So members 16 to 75 each cost one byte more than members 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"mapUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MapUpdateIndication mapUpdateIndication {
      get { return _mapUpdateIndication; }
      set { _mapUpdateIndication = value; }
    }
    private KickUserIndication _kickUserIndication = null;
    /// <summary>
    /// This member is independent of the rest; a payload carrying only tag 17 leaves all 74 other
    /// members null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"kickUserIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public KickUserIndication kickUserIndication {
      get { return _kickUserIndication; }
      set { _kickUserIndication = value; }
    }
    private FamilyInfoIndication _familyInfoIndication = null;
    /// <summary>
    /// A stream that contains tag 18 twice yields one FamilyInfoIndication holding the merge of
    /// both bodies, not a list of two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"familyInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyInfoIndication familyInfoIndication {
      get { return _familyInfoIndication; }
      set { _familyInfoIndication = value; }
    }
    private InviteCodeMissionIndication _inviteCodeMissionIndication = null;
    /// <summary>
    /// The class holds no logic that decides which members are filled; that choice rests with the
    /// code that builds the envelope.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"inviteCodeMissionIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionIndication inviteCodeMissionIndication {
      get { return _inviteCodeMissionIndication; }
      set { _inviteCodeMissionIndication = value; }
    }
    private AllFinishQuestIndication _allFinishQuestIndication = null;
    /// <summary>
    /// Reading a stream that lacks tag 20 leaves this at its initializer value, null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"allFinishQuestIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllFinishQuestIndication allFinishQuestIndication {
      get { return _allFinishQuestIndication; }
      set { _allFinishQuestIndication = value; }
    }
    private TimeUpdateIndication _timeUpdateIndication = null;
    /// <summary>
    /// The key for tag 21 is 21*8+2 = 170, written as 0xAA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"timeUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TimeUpdateIndication timeUpdateIndication {
      get { return _timeUpdateIndication; }
      set { _timeUpdateIndication = value; }
    }
    private BalanceIndication _balanceIndication = null;
    /// <summary>
    /// An instance assigned here but left at all its defaults is written as 0xB2 0x01 0x00: the
    /// two-byte key for tag 22 (178) followed by a zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"balanceIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BalanceIndication balanceIndication {
      get { return _balanceIndication; }
      set { _balanceIndication = value; }
    }
    private MailUpdateIndication _mailUpdateIndication = null;
    /// <summary>
    /// The key for tag 23 is 23*8+2 = 186, written as 0xBA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"mailUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailUpdateIndication mailUpdateIndication {
      get { return _mailUpdateIndication; }
      set { _mailUpdateIndication = value; }
    }
    private RedPointIndication _redPointIndication = null;
    /// <summary>
    /// Assigning this a second time before serializing replaces the earlier object; only the last
    /// one set is written under tag 24.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"redPointIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RedPointIndication redPointIndication {
      get { return _redPointIndication; }
      set { _redPointIndication = value; }
    }
    private UserUpdateIndication _userUpdateIndication = null;
    /// <summary>
    /// The key for tag 25 is 25*8+2 = 202, written as 0xCA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"userUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserUpdateIndication userUpdateIndication {
      get { return _userUpdateIndication; }
      set { _userUpdateIndication = value; }
    }
    private EachChildInfoIndication _eachChildInfoIndication = null;
    /// <summary>
    /// When a payload is merged into an Indication that already holds this member, protobuf-net
    /// merges the incoming tag 26 data into the existing object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"eachChildInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EachChildInfoIndication eachChildInfoIndication {
      get { return _eachChildInfoIndication; }
      set { _eachChildInfoIndication = value; }
    }
    private AwardIndication _awardIndication = null;
    /// <summary>
    /// The key for tag 27 is 27*8+2 = 218, written as 0xDA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"awardIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AwardIndication awardIndication {
      get { return _awardIndication; }
      set { _awardIndication = value; }
    }
    private FamilyUpdateInfoIndication _familyUpdateInfoIndication = null;
    /// <summary>
    /// A payload may carry this member alongside member 18 or any other; neither excludes the other
    /// when read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"familyUpdateInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyUpdateInfoIndication familyUpdateInfoIndication {
      get { return _familyUpdateInfoIndication; }
      set { _familyUpdateInfoIndication = value; }
    }
    private ActivityMissionIndication _activityMissionIndication = null;
    /// <summary>
    /// The key for tag 29 is 29*8+2 = 234, written as 0xEA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"activityMissionIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityMissionIndication activityMissionIndication {
      get { return _activityMissionIndication; }
      set { _activityMissionIndication = value; }
    }
    private ActivityUpdateIndication _activityUpdateIndication = null;
    /// <summary>
    /// The getter and setter are plain field access, so reading this member does no decoding work;
    /// the object was built when the envelope was read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"activityUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityUpdateIndication activityUpdateIndication {
      get { return _activityUpdateIndication; }
      set { _activityUpdateIndication = value; }
    }
    private CarnivalInfoIndication _carnivalInfoIndication = null;
    /// <summary>
    /// The key for tag 31 is 31*8+2 = 250, written as 0xFA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"carnivalInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CarnivalInfoIndication carnivalInfoIndication {
      get { return _carnivalInfoIndication; }
      set { _carnivalInfoIndication = value; }
    }
    private ChatIndication _chatIndication = null;
    /// <summary>
    /// The key for tag 32 is 258, written as 0x82 0x02; the second key byte steps to 2 once tag*8+2
    /// passes 255.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"chatIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatIndication chatIndication {
      get { return _chatIndication; }
      set { _chatIndication = value; }
    }
    private ArenaChallengeEndIndication _arenaChallengeEndIndication = null;
    /// <summary>
    /// A null here looks the same whether tag 33 was absent from the payload or the member was
    /// never assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"arenaChallengeEndIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaChallengeEndIndication arenaChallengeEndIndication {
      get { return _arenaChallengeEndIndication; }
      set { _arenaChallengeEndIndication = value; }
    }
    private ChatClearIndication _chatClearIndication = null;
    /// <summary>
    /// Presence alone is carried even when the body is empty: the key 0x92 0x02 for tag 34, then
    /// the length 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"chatClearIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatClearIndication chatClearIndication {
      get { return _chatClearIndication; }
      set { _chatClearIndication = value; }
    }
    private TakeStaminaInfoIndication _takeStaminaInfoIndication = null;
    /// <summary>
    /// The key for tag 35 is 35*8+2 = 282, written as 0x9A 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"takeStaminaInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeStaminaInfoIndication takeStaminaInfoIndication {
      get { return _takeStaminaInfoIndication; }
      set { _takeStaminaInfoIndication = value; }
    }
    private FriendBaseInfoIndication _friendBaseInfoIndication = null;
    /// <summary>
    /// Setting this member adds its key, length prefix and body to the envelope, so a 10-byte body
    /// under tag 36 costs 2 + 1 + 10 = 13 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"friendBaseInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendBaseInfoIndication friendBaseInfoIndication {
      get { return _friendBaseInfoIndication; }
      set { _friendBaseInfoIndication = value; }
    }
    private MissionUpdateListIndication _missionUpdateListIndication = null;
    /// <summary>
    /// If a payload carries tag 37 with an empty body, protobuf-net still creates a
    /// MissionUpdateListIndication here rather than leaving it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"missionUpdateListIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MissionUpdateListIndication missionUpdateListIndication {
      get { return _missionUpdateListIndication; }
      set { _missionUpdateListIndication = value; }
    }
    private GetNoticeIndication _getNoticeIndication = null;
    /// <summary>
    /// A peer that still uses 38 for this member would have its data read into a different member,
    /// or into extension data, if the number changed here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"getNoticeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetNoticeIndication getNoticeIndication {
      get { return _getNoticeIndication; }
      set { _getNoticeIndication = value; }
    }
    private FriendAddInviteIndication _friendAddInviteIndication = null;
    /// <summary>
    /// The key for tag 39 is 39*8+2 = 314, written as 0xBA 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"friendAddInviteIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendAddInviteIndication friendAddInviteIndication {
      get { return _friendAddInviteIndication; }
      set { _friendAddInviteIndication = value; }
    }
    private FriendIndication _friendIndication = null;
    /// <summary>
    /// The key for tag 40 is 40*8+2 = 322, written as 0xC2 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"friendIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendIndication friendIndication {
      get { return _friendIndication; }
      set { _friendIndication = value; }
    }
    private FirstRechargeInfoIndication _firstRechargeInfoIndication = null;
    /// <summary>
    /// Deserializing fills this only from tag 41; a message of the same shape sent under another
    /// tag lands in that tag's member instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"firstRechargeInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FirstRechargeInfoIndication firstRechargeInfoIndication {
      get { return _firstRechargeInfoIndication; }
      set { _firstRechargeInfoIndication = value; }
    }
    private SuperGiftIndication _superGiftIndication = null;
    /// <summary>
    /// No member is required, so an Indication is valid on the wire with any subset of its 75
    /// members, including none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"superGiftIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SuperGiftIndication superGiftIndication {
      get { return _superGiftIndication; }
      set { _superGiftIndication = value; }
    }
    private LoginQueueIndication _loginQueueIndication = null;
    /// <summary>
    /// The key for tag 43 is 43*8+2 = 346, written as 0xDA 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"loginQueueIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginQueueIndication loginQueueIndication {
      get { return _loginQueueIndication; }
      set { _loginQueueIndication = value; }
    }
    private Carnival2InfoIndication _carnival2InfoIndication = null;
    /// <summary>
    /// Members 31 and 44 have different types and tags; each must be read from its own property,
    /// and one being set says nothing about the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"carnival2InfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Carnival2InfoIndication carnival2InfoIndication {
      get { return _carnival2InfoIndication; }
      set { _carnival2InfoIndication = value; }
    }
    private AntiAddictSystemIndication _antiAddictSystemIndication = null;
    /// <summary>
    /// The key for tag 45 is 45*8+2 = 362, written as 0xEA 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"antiAddictSystemIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AntiAddictSystemIndication antiAddictSystemIndication {
      get { return _antiAddictSystemIndication; }
      set { _antiAddictSystemIndication = value; }
    }
    private FamilyNoticeUpdateIndication _familyNoticeUpdateIndication = null;
    /// <summary>
    /// Replacing this object after serialization has no effect on bytes already produced; the
    /// envelope must be serialized again to send the change.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"familyNoticeUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyNoticeUpdateIndication familyNoticeUpdateIndication {
      get { return _familyNoticeUpdateIndication; }
      set { _familyNoticeUpdateIndication = value; }
    }
    private FamilyAddExpIndication _familyAddExpIndication = null;
    /// <summary>
    /// The key for tag 47 is 47*8+2 = 378, written as 0xFA 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"familyAddExpIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyAddExpIndication familyAddExpIndication {
      get { return _familyAddExpIndication; }
      set { _familyAddExpIndication = value; }
    }
    private FamilyUpdateJoinTypeIndication _familyUpdateJoinTypeIndication = null;
    /// <summary>
    /// The key for tag 48 is 48*8+2 = 386, written as 0x82 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"familyUpdateJoinTypeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyUpdateJoinTypeIndication familyUpdateJoinTypeIndication {
      get { return _familyUpdateJoinTypeIndication; }
      set { _familyUpdateJoinTypeIndication = value; }
    }
    private FamilyUpdateNameIconIndication _familyUpdateNameIconIndication = null;
    /// <summary>
    /// A body over 127 bytes needs a two-byte length prefix; a 300-byte body under tag 49 is
    /// prefixed 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"familyUpdateNameIconIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyUpdateNameIconIndication familyUpdateNameIconIndication {
      get { return _familyUpdateNameIconIndication; }
      set { _familyUpdateNameIconIndication = value; }
    }
    private FamilyAgreedIndication _familyAgreedIndication = null;
    /// <summary>
    /// The key for tag 50 is 50*8+2 = 402, written as 0x92 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"familyAgreedIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyAgreedIndication familyAgreedIndication {
      get { return _familyAgreedIndication; }
      set { _familyAgreedIndication = value; }
    }
    private FamilyTenureIndication _familyTenureIndication = null;
    /// <summary>
    /// This member is filled only when tag 51 appears, so a newly constructed Indication, or one
    /// read from an empty stream, leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"familyTenureIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyTenureIndication familyTenureIndication {
      get { return _familyTenureIndication; }
      set { _familyTenureIndication = value; }
    }
    private OnlyTimeControlActivity _onlyTimeControlActivity = null;
    /// <summary>
    /// Every other member's type name ends in Indication, but this one is encoded the same way: a
    /// length-prefixed sub-message under tag 52, with key 0xA2 0x03 (418).
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"onlyTimeControlActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OnlyTimeControlActivity onlyTimeControlActivity {
      get { return _onlyTimeControlActivity; }
      set { _onlyTimeControlActivity = value; }
    }
    private TeamAttacJoinOrOutIndication _teamAttacJoinOrOutIndication = null;
    /// <summary>
    /// The key for tag 53 is 53*8+2 = 426, written as 0xAA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"teamAttacJoinOrOutIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttacJoinOrOutIndication teamAttacJoinOrOutIndication {
      get { return _teamAttacJoinOrOutIndication; }
      set { _teamAttacJoinOrOutIndication = value; }
    }
    private TeamAttackInviteIndication _teamAttackInviteIndication = null;
    /// <summary>
    /// Members 53 to 59 are separate fields despite their similar names; each stays null until it
    /// is set or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"teamAttackInviteIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackInviteIndication teamAttackInviteIndication {
      get { return _teamAttackInviteIndication; }
      set { _teamAttackInviteIndication = value; }
    }
    private TeamAttackUpdateIndication _teamAttackUpdateIndication = null;
    /// <summary>
    /// The key for tag 55 is 55*8+2 = 442, written as 0xBA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"teamAttackUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackUpdateIndication teamAttackUpdateIndication {
      get { return _teamAttackUpdateIndication; }
      set { _teamAttackUpdateIndication = value; }
    }
    private TeamAttackCityUpdateIndication _teamAttackCityUpdateIndication = null;
    /// <summary>
    /// The setter accepts only TeamAttackCityUpdateIndication, so the compiler stops a message of
    /// any other type being stored under tag 56.
    /// </summary>
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"teamAttackCityUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackCityUpdateIndication teamAttackCityUpdateIndication {
      get { return _teamAttackCityUpdateIndication; }
      set { _teamAttackCityUpdateIndication = value; }
    }
    private TeamAttackCaptainChangeIndication _teamAttackCaptainChangeIndication = null;
    /// <summary>
    /// The key for tag 57 is 57*8+2 = 458, written as 0xCA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"teamAttackCaptainChangeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackCaptainChangeIndication teamAttackCaptainChangeIndication {
      get { return _teamAttackCaptainChangeIndication; }
      set { _teamAttackCaptainChangeIndication = value; }
    }
    private TeamAttackBattleResultIndication _teamAttackBattleResultIndication = null;
    /// <summary>
    /// Because ProtoMember sits on the property, protobuf-net stores the object it builds for tag
    /// 58 through this setter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"teamAttackBattleResultIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackBattleResultIndication teamAttackBattleResultIndication {
      get { return _teamAttackBattleResultIndication; }
      set { _teamAttackBattleResultIndication = value; }
    }
    private TeamAttackSessonChangeIndication _teamAttackSessonChangeIndication = null;
    /// <summary>
    /// The key for tag 59 is 59*8+2 = 474, written as 0xDA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"teamAttackSessonChangeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackSessonChangeIndication teamAttackSessonChangeIndication {
      get { return _teamAttackSessonChangeIndication; }
      set { _teamAttackSessonChangeIndication = value; }
    }
    private BagUpdateIndication _bagUpdateIndication = null;
    /// <summary>
    /// The key for tag 60 is 60*8+2 = 482, written as 0xE2 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"bagUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BagUpdateIndication bagUpdateIndication {
      get { return _bagUpdateIndication; }
      set { _bagUpdateIndication = value; }
    }
    private BarageOnOffIndication _barageOnOffIndication = null;
    /// <summary>
    /// The key for tag 61 is 61*8+2 = 490, written as 0xEA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"barageOnOffIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BarageOnOffIndication barageOnOffIndication {
      get { return _barageOnOffIndication; }
      set { _barageOnOffIndication = value; }
    }
    private CaptainChangeIndication _captainChangeIndication = null;
    /// <summary>
    /// Members 57 and 62 have similarly named but distinct types and tags; filling one leaves the
    /// other null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"captainChangeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CaptainChangeIndication captainChangeIndication {
      get { return _captainChangeIndication; }
      set { _captainChangeIndication = value; }
    }
    private DemonWeakIndication _demonWeakIndication = null;
    /// <summary>
    /// The key for tag 63 is 63*8+2 = 506, written as 0xFA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"demonWeakIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DemonWeakIndication demonWeakIndication {
      get { return _demonWeakIndication; }
      set { _demonWeakIndication = value; }
    }
    private EmpowermentIndication _empowermentIndication = null;
    /// <summary>
    /// The key for tag 64 is 64*8+2 = 514, written as 0x82 0x04; the second byte steps again once
    /// the key passes 511.
    /// </summary>
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"empowermentIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EmpowermentIndication empowermentIndication {
      get { return _empowermentIndication; }
      set { _empowermentIndication = value; }
    }
    private EmpowermentUpdateIndication _empowermentUpdateIndication = null;
    /// <summary>
    /// Members 64 and 65 are independent; data under tag 65 does not touch an object already held
    /// at 64.
    /// </summary>
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"empowermentUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EmpowermentUpdateIndication empowermentUpdateIndication {
      get { return _empowermentUpdateIndication; }
      set { _empowermentUpdateIndication = value; }
    }
    private ErrorCodeIndication _errorCodeIndication = null;
    /// <summary>
    /// The key for tag 66 is 66*8+2 = 530, written as 0x92 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"errorCodeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ErrorCodeIndication errorCodeIndication {
      get { return _errorCodeIndication; }
      set { _errorCodeIndication = value; }
    }
    private HeadFrameDelIndication _headFrameDelIndication = null;
    /// <summary>
    /// HeadFrameDelIndication holds a single int, headFrameId, at tag 1. With headFrameId = 5 this
    /// member is written as 0x9A 0x04 0x02 0x08 0x05: key, length 2, then the inner key and value.
    /// With headFrameId = 0 it is written as 0x9A 0x04 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"headFrameDelIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeadFrameDelIndication headFrameDelIndication {
      get { return _headFrameDelIndication; }
      set { _headFrameDelIndication = value; }
    }
    private HeroInfoIndication _heroInfoIndication = null;
    /// <summary>
    /// The key for tag 68 is 68*8+2 = 546, written as 0xA2 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"heroInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroInfoIndication heroInfoIndication {
      get { return _heroInfoIndication; }
      set { _heroInfoIndication = value; }
    }
    private HeroSkinInfoIndication _heroSkinInfoIndication = null;
    /// <summary>
    /// Members 69 and 71 are distinct types under distinct tags; each must be checked on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"heroSkinInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroSkinInfoIndication heroSkinInfoIndication {
      get { return _heroSkinInfoIndication; }
      set { _heroSkinInfoIndication = value; }
    }
    private TssSdkSendClientIndication _tssSdkSendClientIndication = null;
    /// <summary>
    /// The key for tag 70 is 70*8+2 = 562, written as 0xB2 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"tssSdkSendClientIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TssSdkSendClientIndication tssSdkSendClientIndication {
      get { return _tssSdkSendClientIndication; }
      set { _tssSdkSendClientIndication = value; }
    }
    private UpdateSkinIndication _updateSkinIndication = null;
    /// <summary>
    /// The key for tag 71 is 71*8+2 = 578, written as 0xC2 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"updateSkinIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpdateSkinIndication updateSkinIndication {
      get { return _updateSkinIndication; }
      set { _updateSkinIndication = value; }
    }
    private UpdateStoryNodeIndication _updateStoryNodeIndication = null;
    /// <summary>
    /// Assigning null here after a read drops tag 72 from any later serialization of this envelope.
    /// </summary>
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"updateStoryNodeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpdateStoryNodeIndication updateStoryNodeIndication {
      get { return _updateStoryNodeIndication; }
      set { _updateStoryNodeIndication = value; }
    }
    private YaofuInfoIndication _yaofuInfoIndication = null;
    /// <summary>
    /// The key for tag 73 is 73*8+2 = 586, written as 0xCA 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"yaofuInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuInfoIndication yaofuInfoIndication {
      get { return _yaofuInfoIndication; }
      set { _yaofuInfoIndication = value; }
    }
    private YaofuInfoUpdateIndication _yaofuInfoUpdateIndication = null;
    /// <summary>
    /// Members 73 and 74 are separate; an envelope can carry either one, both, or neither.
    /// </summary>
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"yaofuInfoUpdateIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuInfoUpdateIndication yaofuInfoUpdateIndication {
      get { return _yaofuInfoUpdateIndication; }
      set { _yaofuInfoUpdateIndication = value; }
    }
    private OnlineAwardStutasIndication _onlineAwardStutasIndication = null;
    /// <summary>
    /// Tag 75 is the highest tag declared, with key 75*8+2 = 602 written as 0xDA 0x04; any higher
    /// tag a peer sends goes to the extension data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"onlineAwardStutasIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OnlineAwardStutasIndication onlineAwardStutasIndication {
      get { return _onlineAwardStutasIndication; }
      set { _onlineAwardStutasIndication = value; }
    }
    /// <summary>
    /// Holds any fields whose tags match none of 1 to 75. protobuf-net creates it only when it
    /// calls GetExtensionObject with createIfMissing true, so it stays null otherwise. Its contents
    /// are written back out when this Indication is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
