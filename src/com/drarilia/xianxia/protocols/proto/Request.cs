/*
 * Holds one envelope message for protobuf-net: a header of scalars (a token string, a uid that is
 * always written, and area, index and guide numbers) plus one optional nested-message slot per
 * kind of request, each bound to its own field number. A sender fills the header and whichever
 * slots the operation needs, then serializes, and protobuf-net writes uid, each non-default scalar
 * and each non-null slot in field-number order. On reading, slots absent from the bytes stay null,
 * so the non-null ones show what the message carries. Field numbers the class does not declare go
 * into the extension storage at the end and are written back on re-serialization.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  /// <summary>
  /// Name fixes the message name protobuf-net reports in schema output. The binary encoding carries
  /// only field numbers, so renaming the C# class leaves the wire bytes unchanged. Serializable
  /// lets the runtime's own serializers handle the type as well.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Request")]
  public class Request : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts at the empty string, which equals the DefaultValue below, so a fresh Request writes
    /// nothing for field 1 until a non-empty token is assigned.
    /// </summary>
    private string _uToken = "";
    /// <summary>
    /// Field 1 is length-delimited UTF-8 text with the one-byte key 0x0A. For example, the token
    /// "ab" is written as 0x0A 0x02 0x61 0x62. An empty token equals the DefaultValue and is
    /// omitted, and a reader that finds no field 1 keeps the empty-string initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uToken {
      get { return _uToken; }
      // The setter takes any value without checks. protobuf-net skips a null string on write, so a
      // reader built from this class ends up with the empty-string initializer whether the token
      // was null or empty.
      set { _uToken = value; }
    }
    /// <summary>
    /// Has no initializer and no DefaultValue, so uid starts at 0, and unlike the other scalars it
    /// is written even at that value.
    /// </summary>
    private int _uid;
    /// <summary>
    /// IsRequired = true makes protobuf-net always emit field 2, key byte 0x10. A uid of 0 becomes
    /// 0x10 0x00, and a uid of 300 becomes 0x10 0xAC 0x02 (300 = 0b1_0010_1100, so the low seven
    /// bits 0x2C get the continuation bit and 0x02 follows). TwosComplement is a plain varint, so a
    /// negative uid takes ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// Starts at 0, the same value as its DefaultValue, so an untouched areaId is never written.
    /// </summary>
    private int _areaId = default(int);
    /// <summary>
    /// Field 3 is a varint with key 0x18. An areaId of 3 costs 0x18 0x03, while an areaId of 0
    /// costs nothing and reads back as 0 through the initializer. A reader therefore cannot tell an
    /// explicit 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaId {
      get { return _areaId; }
      set { _areaId = value; }
    }
    /// <summary>
    /// Shares the rule of areaId: 0 is both the starting value and the default, so it is omitted on
    /// write.
    /// </summary>
    private int _index = default(int);
    /// <summary>
    /// Field 4, key 0x20. Negative values go through the 64-bit varint form: an index of -1 is 0x20
    /// followed by nine 0xFF bytes and a final 0x01, eleven bytes in all. Any value from 1 to 127
    /// fits in two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Declared here, ahead of the nested slots, though its number is 7. A value of 0 is omitted
    /// like the other defaulted scalars.
    /// </summary>
    private int _guideId = default(int);
    /// <summary>
    /// protobuf-net orders output by field number, not by declaration, so this member is written
    /// after slots 5 and 6 and moving the property changes nothing on the wire. Key byte 0x38; a
    /// guideId of 5 is written as 0x38 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guideId {
      get { return _guideId; }
      set { _guideId = value; }
    }
    /// <summary>
    /// First of the nested request slots. Every slot from here on starts null, and a null slot is
    /// not written at all, so unused slots add no bytes.
    /// </summary>
    private LoginRequest _loginRequest = null;
    /// <summary>
    /// Field 5 is a length-delimited sub-message: key byte 0x2A, then the varint byte length of the
    /// encoded LoginRequest, then its bytes. A 200-byte body takes the two-byte length prefix 0xC8
    /// 0x01. A non-null instance whose own fields encode to nothing still costs 0x2A 0x00 and
    /// arrives as a non-null object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"loginRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginRequest loginRequest {
      get { return _loginRequest; }
      // Stores the caller's object reference itself. Changes made to that object after assignment
      // but before serialization are what get written.
      set { _loginRequest = value; }
    }
    /// <summary>
    /// Slots are independent. Setting this one does not clear loginRequest or any other slot, and
    /// every slot left non-null is written alongside it.
    /// </summary>
    private ServerZeroRequest _serverZeroRequest = null;
    /// <summary>
    /// Field 6, key byte 0x32, with the same length-prefixed layout as field 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"serverZeroRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ServerZeroRequest serverZeroRequest {
      get { return _serverZeroRequest; }
      set { _serverZeroRequest = value; }
    }
    /// <summary>
    /// Numbers 8 and 9 are not declared anywhere in the class. If incoming bytes carry them,
    /// protobuf-net keeps them in the extension storage instead of dropping them.
    /// </summary>
    private StartFightRequest _startFightRequest = null;
    /// <summary>
    /// Field 10, key byte 0x52 ((10 × 8) + 2, wire type 2 for length-delimited).
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"startFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartFightRequest startFightRequest {
      get { return _startFightRequest; }
      set { _startFightRequest = value; }
    }
    private ItemSellRequest _itemSellRequest = null;
    /// <summary>
    /// Field 11, key byte 0x5A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"itemSellRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemSellRequest itemSellRequest {
      get { return _itemSellRequest; }
      set { _itemSellRequest = value; }
    }
    private OpenGiftRequest _openGiftRequest = null;
    /// <summary>
    /// Field 12, key byte 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"openGiftRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OpenGiftRequest openGiftRequest {
      get { return _openGiftRequest; }
      set { _openGiftRequest = value; }
    }
    private UpHeroLevelRequest _upHeroLevelRequest = null;
    /// <summary>
    /// Field 13, key byte 0x6A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"upHeroLevelRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpHeroLevelRequest upHeroLevelRequest {
      get { return _upHeroLevelRequest; }
      set { _upHeroLevelRequest = value; }
    }
    private UpHeroStarRequest _upHeroStarRequest = null;
    /// <summary>
    /// Field 14, key byte 0x72.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"upHeroStarRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpHeroStarRequest upHeroStarRequest {
      get { return _upHeroStarRequest; }
      set { _upHeroStarRequest = value; }
    }
    private MysteryShopBuyItemRequest _mysteryShopBuyItemRequest = null;
    /// <summary>
    /// Field 15, key byte 0x7A. Fifteen is the last number whose key fits in one byte, so every
    /// slot after this one costs a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mysteryShopBuyItemRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MysteryShopBuyItemRequest mysteryShopBuyItemRequest {
      get { return _mysteryShopBuyItemRequest; }
      set { _mysteryShopBuyItemRequest = value; }
    }
    /// <summary>
    /// The backing field, property and Name all use the capitalised form. Only the number 16
    /// reaches the binary encoding.
    /// </summary>
    private SkillPointRequest _SkillPointRequest = null;
    /// <summary>
    /// Field 16: key = 16 × 8 + 2 = 130, written as the varint 0x82 0x01. For every later slot, the
    /// first key byte is 0x82 plus 8 × (number mod 16) and the second byte is the number divided by
    /// 16. All numbers here stay below 2048, so no key needs a third byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SkillPointRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillPointRequest SkillPointRequest {
      get { return _SkillPointRequest; }
      set { _SkillPointRequest = value; }
    }
    private InviteFriendRequest _inviteFriendRequest = null;
    /// <summary>
    /// Field 17, key bytes 0x8A 0x01 (17 mod 16 = 1, so 0x82 + 8).
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"inviteFriendRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteFriendRequest inviteFriendRequest {
      get { return _inviteFriendRequest; }
      set { _inviteFriendRequest = value; }
    }
    private FriendInviteOperationRequest _friendInviteOperationRequest = null;
    /// <summary>
    /// Field 18, key bytes 0x92 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"friendInviteOperationRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendInviteOperationRequest friendInviteOperationRequest {
      get { return _friendInviteOperationRequest; }
      set { _friendInviteOperationRequest = value; }
    }
    private FriendDelRequest _friendDelRequest = null;
    /// <summary>
    /// Field 19, key bytes 0x9A 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"friendDelRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendDelRequest friendDelRequest {
      get { return _friendDelRequest; }
      set { _friendDelRequest = value; }
    }
    private EndFightRequest _endFightRequest = null;
    /// <summary>
    /// Field 20, key bytes 0xA2 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"endFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest endFightRequest {
      get { return _endFightRequest; }
      set { _endFightRequest = value; }
    }
    private ArenaAttackPosRequest _arenaAttackPosRequest = null;
    /// <summary>
    /// Field 21, key bytes 0xAA 0x01. Number 22 is skipped before the next slot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"arenaAttackPosRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaAttackPosRequest arenaAttackPosRequest {
      get { return _arenaAttackPosRequest; }
      set { _arenaAttackPosRequest = value; }
    }
    private ArenaChallengeRequest _arenaChallengeRequest = null;
    /// <summary>
    /// Field 23, key bytes 0xBA 0x01. Data arriving under the undeclared number 22 goes to the
    /// extension storage.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"arenaChallengeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaChallengeRequest arenaChallengeRequest {
      get { return _arenaChallengeRequest; }
      set { _arenaChallengeRequest = value; }
    }
    private ArenaShopRefreshRequest _arenaShopRefreshRequest = null;
    /// <summary>
    /// Field 24, key bytes 0xC2 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"arenaShopRefreshRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaShopRefreshRequest arenaShopRefreshRequest {
      get { return _arenaShopRefreshRequest; }
      set { _arenaShopRefreshRequest = value; }
    }
    private ArenaChallengeEndRequest _arenaChallengeEndRequest = null;
    /// <summary>
    /// Field 25, key bytes 0xCA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"arenaChallengeEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaChallengeEndRequest arenaChallengeEndRequest {
      get { return _arenaChallengeEndRequest; }
      set { _arenaChallengeEndRequest = value; }
    }
    private FriendTakeHeartRequest _friendTakeHeartRequest = null;
    /// <summary>
    /// Field 26, key bytes 0xD2 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"friendTakeHeartRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendTakeHeartRequest friendTakeHeartRequest {
      get { return _friendTakeHeartRequest; }
      set { _friendTakeHeartRequest = value; }
    }
    private ItemDecomposeRequest _itemDecomposeRequest = null;
    /// <summary>
    /// Field 27, key bytes 0xDA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"itemDecomposeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemDecomposeRequest itemDecomposeRequest {
      get { return _itemDecomposeRequest; }
      set { _itemDecomposeRequest = value; }
    }
    private ExchangeItemRequest _exchangeItemRequest = null;
    /// <summary>
    /// Field 28, key bytes 0xE2 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"exchangeItemRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExchangeItemRequest exchangeItemRequest {
      get { return _exchangeItemRequest; }
      set { _exchangeItemRequest = value; }
    }
    private HeroRandGetRequest _heroRandGetRequest = null;
    /// <summary>
    /// Field 29, key bytes 0xEA 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"heroRandGetRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroRandGetRequest heroRandGetRequest {
      get { return _heroRandGetRequest; }
      set { _heroRandGetRequest = value; }
    }
    private SubShopRefreshRequest _subShopRefreshRequest = null;
    /// <summary>
    /// Field 30, key bytes 0xF2 0x01. Numbers 31 to 34 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"subShopRefreshRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SubShopRefreshRequest subShopRefreshRequest {
      get { return _subShopRefreshRequest; }
      set { _subShopRefreshRequest = value; }
    }
    /// <summary>
    /// Numbering resumes at 35 after the undeclared 31 to 34.
    /// </summary>
    private ItemOutTimeRequest _itemOutTimeRequest = null;
    /// <summary>
    /// Field 35: 35 mod 16 = 3 and 35 / 16 = 2, so the key bytes are 0x9A 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"itemOutTimeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemOutTimeRequest itemOutTimeRequest {
      get { return _itemOutTimeRequest; }
      set { _itemOutTimeRequest = value; }
    }
    private ArenaWorldRankRequest _arenaWorldRankRequest = null;
    /// <summary>
    /// Field 36, key bytes 0xA2 0x02. Numbers 37 and 38 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"arenaWorldRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaWorldRankRequest arenaWorldRankRequest {
      get { return _arenaWorldRankRequest; }
      set { _arenaWorldRankRequest = value; }
    }
    private MailTakeItemRequest _mailTakeItemRequest = null;
    /// <summary>
    /// Field 39, key bytes 0xBA 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"mailTakeItemRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailTakeItemRequest mailTakeItemRequest {
      get { return _mailTakeItemRequest; }
      set { _mailTakeItemRequest = value; }
    }
    private MailReadRequest _mailReadRequest = null;
    /// <summary>
    /// Field 40, key bytes 0xC2 0x02. Number 41 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"mailReadRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailReadRequest mailReadRequest {
      get { return _mailReadRequest; }
      set { _mailReadRequest = value; }
    }
    private MissionFinishRequest _missionFinishRequest = null;
    /// <summary>
    /// Field 42, key bytes 0xD2 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"missionFinishRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MissionFinishRequest missionFinishRequest {
      get { return _missionFinishRequest; }
      set { _missionFinishRequest = value; }
    }
    private RewardOnLineRequest _rewardOnLineRequest = null;
    /// <summary>
    /// Field 43, key bytes 0xDA 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"rewardOnLineRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardOnLineRequest rewardOnLineRequest {
      get { return _rewardOnLineRequest; }
      set { _rewardOnLineRequest = value; }
    }
    private RewardFightLevelRequest _rewardFightLevelRequest = null;
    /// <summary>
    /// Field 44, key bytes 0xE2 0x02. Number 45 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"rewardFightLevelRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardFightLevelRequest rewardFightLevelRequest {
      get { return _rewardFightLevelRequest; }
      set { _rewardFightLevelRequest = value; }
    }
    /// <summary>
    /// The member type here has no Request suffix, unlike its neighbours. It is encoded the same
    /// way as any other slot.
    /// </summary>
    private SaveSystemSetting _saveSystemSetting = null;
    /// <summary>
    /// Field 46, key bytes 0xF2 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"saveSystemSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SaveSystemSetting saveSystemSetting {
      get { return _saveSystemSetting; }
      set { _saveSystemSetting = value; }
    }
    private PlayerHeadRequest _playerHeadRequest = null;
    /// <summary>
    /// Field 47, key bytes 0xFA 0x02. This is the last key with second byte 0x02, because 48 / 16 =
    /// 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"playerHeadRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerHeadRequest playerHeadRequest {
      get { return _playerHeadRequest; }
      set { _playerHeadRequest = value; }
    }
    private ChatInfoRequest _chatInfoRequest = null;
    /// <summary>
    /// Field 49, key bytes 0x8A 0x03 (49 = 3 × 16 + 1). Number 48 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"chatInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatInfoRequest chatInfoRequest {
      get { return _chatInfoRequest; }
      set { _chatInfoRequest = value; }
    }
    private BattleTimesRecoveryRequest _battleTimesRecoveryRequest = null;
    /// <summary>
    /// Field 50, key bytes 0x92 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"battleTimesRecoveryRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleTimesRecoveryRequest battleTimesRecoveryRequest {
      get { return _battleTimesRecoveryRequest; }
      set { _battleTimesRecoveryRequest = value; }
    }
    private HeroComposeRequest _heroComposeRequest = null;
    /// <summary>
    /// Field 51, key bytes 0x9A 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"heroComposeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroComposeRequest heroComposeRequest {
      get { return _heroComposeRequest; }
      set { _heroComposeRequest = value; }
    }
    private LoginChatServerRequest _loginChatServerRequest = null;
    /// <summary>
    /// Field 52, key bytes 0xA2 0x03. Number 53 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"loginChatServerRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginChatServerRequest loginChatServerRequest {
      get { return _loginChatServerRequest; }
      set { _loginChatServerRequest = value; }
    }
    private FriendBlackListOperationRequest _friendBlackListOperationRequest = null;
    /// <summary>
    /// Field 54, key bytes 0xB2 0x03. Numbers 55 to 57 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"friendBlackListOperationRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendBlackListOperationRequest friendBlackListOperationRequest {
      get { return _friendBlackListOperationRequest; }
      set { _friendBlackListOperationRequest = value; }
    }
    private SevenRewardGetInfoRequest _sevenRewardGetInfoRequest = null;
    /// <summary>
    /// Field 58, key bytes 0xD2 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"sevenRewardGetInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SevenRewardGetInfoRequest sevenRewardGetInfoRequest {
      get { return _sevenRewardGetInfoRequest; }
      set { _sevenRewardGetInfoRequest = value; }
    }
    private SevenRewardTakeRequest _sevenRewardTakeRequest = null;
    /// <summary>
    /// Field 59, key bytes 0xDA 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"sevenRewardTakeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SevenRewardTakeRequest sevenRewardTakeRequest {
      get { return _sevenRewardTakeRequest; }
      set { _sevenRewardTakeRequest = value; }
    }
    private TakeStaminaRequest _takeStaminaRequest = null;
    /// <summary>
    /// Field 60, key bytes 0xE2 0x03. Numbers 61 and 62 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"takeStaminaRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeStaminaRequest takeStaminaRequest {
      get { return _takeStaminaRequest; }
      set { _takeStaminaRequest = value; }
    }
    private ActivityHeroCopyStartFightRequest _activityHeroCopyStartFightRequest = null;
    /// <summary>
    /// Field 63, key bytes 0xFA 0x03. Its end-of-fight counterpart takes the next number, 64.
    /// </summary>
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"activityHeroCopyStartFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroCopyStartFightRequest activityHeroCopyStartFightRequest {
      get { return _activityHeroCopyStartFightRequest; }
      set { _activityHeroCopyStartFightRequest = value; }
    }
    private ActivityHeroCopyEndFightRequest _activityHeroCopyEndFightRequest = null;
    /// <summary>
    /// Field 64, key bytes 0x82 0x04 (64 is exactly 4 × 16, so the low part is 0x82 with nothing
    /// added).
    /// </summary>
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"activityHeroCopyEndFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroCopyEndFightRequest activityHeroCopyEndFightRequest {
      get { return _activityHeroCopyEndFightRequest; }
      set { _activityHeroCopyEndFightRequest = value; }
    }
    private OpenSpaceCopyBoxRequest _openSpaceCopyBoxRequest = null;
    /// <summary>
    /// Field 70, key bytes 0xB2 0x04. Numbers 65 to 69 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"openSpaceCopyBoxRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OpenSpaceCopyBoxRequest openSpaceCopyBoxRequest {
      get { return _openSpaceCopyBoxRequest; }
      set { _openSpaceCopyBoxRequest = value; }
    }
    private MiddleMapGetAwardRequest _middleMapGetAwardRequest = null;
    /// <summary>
    /// Field 71, key bytes 0xBA 0x04. The declared numbers then jump to 100, leaving 72 to 99 for
    /// the extension storage.
    /// </summary>
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"middleMapGetAwardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MiddleMapGetAwardRequest middleMapGetAwardRequest {
      get { return _middleMapGetAwardRequest; }
      set { _middleMapGetAwardRequest = value; }
    }
    /// <summary>
    /// First slot of the hundreds range. Its number, 100, is far from 71, but the encoding only
    /// cares that it is unique within the class.
    /// </summary>
    private DanmuRequest _danmuRequest = null;
    /// <summary>
    /// Field 100, key bytes 0xA2 0x06 (100 = 6 × 16 + 4).
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"danmuRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DanmuRequest danmuRequest {
      get { return _danmuRequest; }
      set { _danmuRequest = value; }
    }
    private DanmuAddRequest _danmuAddRequest = null;
    /// <summary>
    /// Field 101, key bytes 0xAA 0x06. Number 102 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"danmuAddRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DanmuAddRequest danmuAddRequest {
      get { return _danmuAddRequest; }
      set { _danmuAddRequest = value; }
    }
    private AllMapInfoRequest _allMapInfoRequest = null;
    /// <summary>
    /// Field 103, key bytes 0xBA 0x06. Numbers 104 to 111 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"allMapInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllMapInfoRequest allMapInfoRequest {
      get { return _allMapInfoRequest; }
      set { _allMapInfoRequest = value; }
    }
    private StorySaveNodeRequest _storySaveNodeRequest = null;
    /// <summary>
    /// Field 112, key bytes 0x82 0x07. Numbers 113 to 127 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"storySaveNodeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StorySaveNodeRequest storySaveNodeRequest {
      get { return _storySaveNodeRequest; }
      set { _storySaveNodeRequest = value; }
    }
    private RenameRequest _renameRequest = null;
    /// <summary>
    /// Field 128, key bytes 0x82 0x08. It is still a two-byte key, because the key value 1026 is
    /// below 16384.
    /// </summary>
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"renameRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RenameRequest renameRequest {
      get { return _renameRequest; }
      set { _renameRequest = value; }
    }
    private FriendGetInfoRequest _friendGetInfoRequest = null;
    /// <summary>
    /// Field 132, key bytes 0xA2 0x08. Number 133 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"friendGetInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendGetInfoRequest friendGetInfoRequest {
      get { return _friendGetInfoRequest; }
      set { _friendGetInfoRequest = value; }
    }
    private FriendSearchRequest _friendSearchRequest = null;
    /// <summary>
    /// Field 134, key bytes 0xB2 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"friendSearchRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendSearchRequest friendSearchRequest {
      get { return _friendSearchRequest; }
      set { _friendSearchRequest = value; }
    }
    private GetAllShopInfoRequest _getAllShopInfoRequest = null;
    /// <summary>
    /// Field 135, key bytes 0xBA 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"getAllShopInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllShopInfoRequest getAllShopInfoRequest {
      get { return _getAllShopInfoRequest; }
      set { _getAllShopInfoRequest = value; }
    }
    private GetFiestaBossRaidRequest _getFiestaBossRaidRequest = null;
    /// <summary>
    /// Field 136, key bytes 0xC2 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"getFiestaBossRaidRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetFiestaBossRaidRequest getFiestaBossRaidRequest {
      get { return _getFiestaBossRaidRequest; }
      set { _getFiestaBossRaidRequest = value; }
    }
    private ActivityHolidayFightStartRequest _activityHolidayFightStartRequest = null;
    /// <summary>
    /// Field 137, key bytes 0xCA 0x08. It pairs with the end slot at 138.
    /// </summary>
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"activityHolidayFightStartRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayFightStartRequest activityHolidayFightStartRequest {
      get { return _activityHolidayFightStartRequest; }
      set { _activityHolidayFightStartRequest = value; }
    }
    private ActivityHolidayFightEndRequest _activityHolidayFightEndRequest = null;
    /// <summary>
    /// Field 138, key bytes 0xD2 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"activityHolidayFightEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayFightEndRequest activityHolidayFightEndRequest {
      get { return _activityHolidayFightEndRequest; }
      set { _activityHolidayFightEndRequest = value; }
    }
    private ActivityHolidayTakeScoreRewardRequest _activityHolidayTakeScoreRewardRequest = null;
    /// <summary>
    /// Field 139, key bytes 0xDA 0x08. Number 140 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"activityHolidayTakeScoreRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayTakeScoreRewardRequest activityHolidayTakeScoreRewardRequest {
      get { return _activityHolidayTakeScoreRewardRequest; }
      set { _activityHolidayTakeScoreRewardRequest = value; }
    }
    private ArenaRobotChallengeEndRequest _arenaRobotChallengeEndRequest = null;
    /// <summary>
    /// Field 141, key bytes 0xEA 0x08. Number 142 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"arenaRobotChallengeEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaRobotChallengeEndRequest arenaRobotChallengeEndRequest {
      get { return _arenaRobotChallengeEndRequest; }
      set { _arenaRobotChallengeEndRequest = value; }
    }
    private GetOnlineAwardStatusRequest _getOnlineAwardStatusRequest = null;
    /// <summary>
    /// Field 143, key bytes 0xFA 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"getOnlineAwardStatusRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetOnlineAwardStatusRequest getOnlineAwardStatusRequest {
      get { return _getOnlineAwardStatusRequest; }
      set { _getOnlineAwardStatusRequest = value; }
    }
    private MissionTakeWeekRewardRequest _missionTakeWeekRewardRequest = null;
    /// <summary>
    /// Field 144, key bytes 0x82 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"missionTakeWeekRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MissionTakeWeekRewardRequest missionTakeWeekRewardRequest {
      get { return _missionTakeWeekRewardRequest; }
      set { _missionTakeWeekRewardRequest = value; }
    }
    private SeePlotRequest _seePlotRequest = null;
    /// <summary>
    /// Field 145, key bytes 0x8A 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"seePlotRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SeePlotRequest seePlotRequest {
      get { return _seePlotRequest; }
      set { _seePlotRequest = value; }
    }
    private HeroLockOrUnLockRequest _heroLockOrUnLockRequest = null;
    /// <summary>
    /// Field 146, key bytes 0x92 0x09. Numbers 147 and 148 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"heroLockOrUnLockRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroLockOrUnLockRequest heroLockOrUnLockRequest {
      get { return _heroLockOrUnLockRequest; }
      set { _heroLockOrUnLockRequest = value; }
    }
    private WearEquipRequest _wearEquipRequest = null;
    /// <summary>
    /// Field 149, key bytes 0xAA 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"wearEquipRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WearEquipRequest wearEquipRequest {
      get { return _wearEquipRequest; }
      set { _wearEquipRequest = value; }
    }
    private EquipDecomposeRequest _equipDecomposeRequest = null;
    /// <summary>
    /// Field 150, key bytes 0xB2 0x09. Numbers 151 to 154 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"equipDecomposeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EquipDecomposeRequest equipDecomposeRequest {
      get { return _equipDecomposeRequest; }
      set { _equipDecomposeRequest = value; }
    }
    private TssSdkUserExtRequest _tssSdkUserExtRequest = null;
    /// <summary>
    /// Field 155, key bytes 0xDA 0x09. Numbers 156 to 158 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"tssSdkUserExtRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TssSdkUserExtRequest tssSdkUserExtRequest {
      get { return _tssSdkUserExtRequest; }
      set { _tssSdkUserExtRequest = value; }
    }
    private GetBalanceRequest _getBalanceRequest = null;
    /// <summary>
    /// Field 159, key bytes 0xFA 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"getBalanceRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetBalanceRequest getBalanceRequest {
      get { return _getBalanceRequest; }
      set { _getBalanceRequest = value; }
    }
    private BuyGoodsByMidasRequest _buyGoodsByMidasRequest = null;
    /// <summary>
    /// Field 160, key bytes 0x82 0x0A. Number 161 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"buyGoodsByMidasRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyGoodsByMidasRequest buyGoodsByMidasRequest {
      get { return _buyGoodsByMidasRequest; }
      set { _buyGoodsByMidasRequest = value; }
    }
    private HeroChangeSkinRequest _heroChangeSkinRequest = null;
    /// <summary>
    /// Field 162, key bytes 0x92 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"heroChangeSkinRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroChangeSkinRequest heroChangeSkinRequest {
      get { return _heroChangeSkinRequest; }
      set { _heroChangeSkinRequest = value; }
    }
    private FriendGivePresentRequest _friendGivePresentRequest = null;
    /// <summary>
    /// Field 163, key bytes 0x9A 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"friendGivePresentRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendGivePresentRequest friendGivePresentRequest {
      get { return _friendGivePresentRequest; }
      set { _friendGivePresentRequest = value; }
    }
    private LoginQueueRequest _loginQueueRequest = null;
    /// <summary>
    /// Field 164, key bytes 0xA2 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"loginQueueRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginQueueRequest loginQueueRequest {
      get { return _loginQueueRequest; }
      set { _loginQueueRequest = value; }
    }
    private FriendLookAtPlayerInfoRequest _friendLookAtPlayerInfoRequest = null;
    /// <summary>
    /// Field 165, key bytes 0xAA 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"friendLookAtPlayerInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendLookAtPlayerInfoRequest friendLookAtPlayerInfoRequest {
      get { return _friendLookAtPlayerInfoRequest; }
      set { _friendLookAtPlayerInfoRequest = value; }
    }
    private CarnivalGetRewardRequest _carnivalGetRewardRequest = null;
    /// <summary>
    /// Field 166, key bytes 0xB2 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"carnivalGetRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CarnivalGetRewardRequest carnivalGetRewardRequest {
      get { return _carnivalGetRewardRequest; }
      set { _carnivalGetRewardRequest = value; }
    }
    /// <summary>
    /// The property and Name read arnivalInfoRequest while the member type is CarnivalInfoRequest.
    /// A search by type name finds this slot, and a search by property name does not match the
    /// type.
    /// </summary>
    private CarnivalInfoRequest _arnivalInfoRequest = null;
    /// <summary>
    /// Field 167, key bytes 0xBA 0x0A. Renaming the property would leave the binary encoding
    /// unchanged, but it would change the Name that schema output reports.
    /// </summary>
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"arnivalInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CarnivalInfoRequest arnivalInfoRequest {
      get { return _arnivalInfoRequest; }
      set { _arnivalInfoRequest = value; }
    }
    private GetHeroSkinsRequest _getHeroSkinsRequest = null;
    /// <summary>
    /// Field 168, key bytes 0xC2 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"getHeroSkinsRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetHeroSkinsRequest getHeroSkinsRequest {
      get { return _getHeroSkinsRequest; }
      set { _getHeroSkinsRequest = value; }
    }
    private BackSevenRewardInfoRequest _backSevenRewardInfoRequest = null;
    /// <summary>
    /// Field 169, key bytes 0xCA 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"backSevenRewardInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BackSevenRewardInfoRequest backSevenRewardInfoRequest {
      get { return _backSevenRewardInfoRequest; }
      set { _backSevenRewardInfoRequest = value; }
    }
    private BackSevenRewardTakeRequest _backSevenRewardTakeRequest = null;
    /// <summary>
    /// Field 170, key bytes 0xD2 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"backSevenRewardTakeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BackSevenRewardTakeRequest backSevenRewardTakeRequest {
      get { return _backSevenRewardTakeRequest; }
      set { _backSevenRewardTakeRequest = value; }
    }
    private GetAllActivityRequest _getAllActivityRequest = null;
    /// <summary>
    /// Field 171, key bytes 0xDA 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"getAllActivityRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllActivityRequest getAllActivityRequest {
      get { return _getAllActivityRequest; }
      set { _getAllActivityRequest = value; }
    }
    private ActivityRewardRequest _activityRewardRequest = null;
    /// <summary>
    /// Field 172, key bytes 0xE2 0x0A. Number 173 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"activityRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityRewardRequest activityRewardRequest {
      get { return _activityRewardRequest; }
      set { _activityRewardRequest = value; }
    }
    private ReconnectRequest _reconnectRequest = null;
    /// <summary>
    /// Field 174, key bytes 0xF2 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"reconnectRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReconnectRequest reconnectRequest {
      get { return _reconnectRequest; }
      set { _reconnectRequest = value; }
    }
    private GetFightTeamRequest _getFightTeamRequest = null;
    /// <summary>
    /// Field 175, key bytes 0xFA 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"getFightTeamRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetFightTeamRequest getFightTeamRequest {
      get { return _getFightTeamRequest; }
      set { _getFightTeamRequest = value; }
    }
    private ReportPlayerRequest _reportPlayerRequest = null;
    /// <summary>
    /// Field 176, key bytes 0x82 0x0B. Numbers 177 to 184 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"reportPlayerRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReportPlayerRequest reportPlayerRequest {
      get { return _reportPlayerRequest; }
      set { _reportPlayerRequest = value; }
    }
    private GetFriendBaseInfoRequest _getFriendBaseInfoRequest = null;
    /// <summary>
    /// Field 185, key bytes 0xCA 0x0B (185 = 11 × 16 + 9).
    /// </summary>
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"getFriendBaseInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetFriendBaseInfoRequest getFriendBaseInfoRequest {
      get { return _getFriendBaseInfoRequest; }
      set { _getFriendBaseInfoRequest = value; }
    }
    private AllHeadRequest _allHeadRequest = null;
    /// <summary>
    /// Field 186, key bytes 0xD2 0x0B.
    /// </summary>
    [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"allHeadRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllHeadRequest allHeadRequest {
      get { return _allHeadRequest; }
      set { _allHeadRequest = value; }
    }
    private AllHeadFrameRequest _allHeadFrameRequest = null;
    /// <summary>
    /// Field 187, key bytes 0xDA 0x0B.
    /// </summary>
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"allHeadFrameRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllHeadFrameRequest allHeadFrameRequest {
      get { return _allHeadFrameRequest; }
      set { _allHeadFrameRequest = value; }
    }
    private ChangeHeadOrFrameRequest _changeHeadOrFrameRequest = null;
    /// <summary>
    /// Field 188, key bytes 0xE2 0x0B.
    /// </summary>
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"changeHeadOrFrameRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChangeHeadOrFrameRequest changeHeadOrFrameRequest {
      get { return _changeHeadOrFrameRequest; }
      set { _changeHeadOrFrameRequest = value; }
    }
    private UpdateSelfSignatureRequest _updateSelfSignatureRequest = null;
    /// <summary>
    /// Field 189, key bytes 0xEA 0x0B. Number 190 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"updateSelfSignatureRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UpdateSelfSignatureRequest updateSelfSignatureRequest {
      get { return _updateSelfSignatureRequest; }
      set { _updateSelfSignatureRequest = value; }
    }
    private EatSteamedRequest _eatSteamedRequest = null;
    /// <summary>
    /// Field 191, key bytes 0xFA 0x0B. Number 192 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"eatSteamedRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EatSteamedRequest eatSteamedRequest {
      get { return _eatSteamedRequest; }
      set { _eatSteamedRequest = value; }
    }
    private YaofuStrengthenRequest _yaofuStrengthenRequest = null;
    /// <summary>
    /// Field 193, key bytes 0x8A 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"yaofuStrengthenRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuStrengthenRequest yaofuStrengthenRequest {
      get { return _yaofuStrengthenRequest; }
      set { _yaofuStrengthenRequest = value; }
    }
    private YaofuLockOrUnLockRequest _yaofuLockOrUnLockRequest = null;
    /// <summary>
    /// Field 194, key bytes 0x92 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"yaofuLockOrUnLockRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuLockOrUnLockRequest yaofuLockOrUnLockRequest {
      get { return _yaofuLockOrUnLockRequest; }
      set { _yaofuLockOrUnLockRequest = value; }
    }
    private ShopRefreshRequest _shopRefreshRequest = null;
    /// <summary>
    /// Field 195, key bytes 0x9A 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"shopRefreshRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShopRefreshRequest shopRefreshRequest {
      get { return _shopRefreshRequest; }
      set { _shopRefreshRequest = value; }
    }
    private ShopUpdateRequest _shopUpdateRequest = null;
    /// <summary>
    /// Field 196, key bytes 0xA2 0x0C. Number 197 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"shopUpdateRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShopUpdateRequest shopUpdateRequest {
      get { return _shopUpdateRequest; }
      set { _shopUpdateRequest = value; }
    }
    private FiestaBossFightStartRequest _fiestaBossFightStartRequest = null;
    /// <summary>
    /// Field 198, key bytes 0xB2 0x0C. It pairs with the end slot at 199.
    /// </summary>
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"fiestaBossFightStartRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossFightStartRequest fiestaBossFightStartRequest {
      get { return _fiestaBossFightStartRequest; }
      set { _fiestaBossFightStartRequest = value; }
    }
    private FiestaBossFightEndRequest _fiestaBossFightEndRequest = null;
    /// <summary>
    /// Field 199, key bytes 0xBA 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"fiestaBossFightEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossFightEndRequest fiestaBossFightEndRequest {
      get { return _fiestaBossFightEndRequest; }
      set { _fiestaBossFightEndRequest = value; }
    }
    private ActivityHolidaySaveEventRequest _activityHolidaySaveEventRequest = null;
    /// <summary>
    /// Field 200, key bytes 0xC2 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"activityHolidaySaveEventRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidaySaveEventRequest activityHolidaySaveEventRequest {
      get { return _activityHolidaySaveEventRequest; }
      set { _activityHolidaySaveEventRequest = value; }
    }
    private ActivityHolidayRandomRequest _activityHolidayRandomRequest = null;
    /// <summary>
    /// Field 201, key bytes 0xCA 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"activityHolidayRandomRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayRandomRequest activityHolidayRandomRequest {
      get { return _activityHolidayRandomRequest; }
      set { _activityHolidayRandomRequest = value; }
    }
    private ActivityHolidayChangeJackpotRequest _activityHolidayChangeJackpotRequest = null;
    /// <summary>
    /// Field 202, key bytes 0xD2 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"activityHolidayChangeJackpotRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHolidayChangeJackpotRequest activityHolidayChangeJackpotRequest {
      get { return _activityHolidayChangeJackpotRequest; }
      set { _activityHolidayChangeJackpotRequest = value; }
    }
    private FiestaBossRaidRankRequest _fiestaBossRaidRankRequest = null;
    /// <summary>
    /// Field 203, key bytes 0xDA 0x0C. Numbers 204 to 206 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"fiestaBossRaidRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossRaidRankRequest fiestaBossRaidRankRequest {
      get { return _fiestaBossRaidRankRequest; }
      set { _fiestaBossRaidRankRequest = value; }
    }
    private FiestaShopBuyGoodsRequest _fiestaShopBuyGoodsRequest = null;
    /// <summary>
    /// Field 207, key bytes 0xFA 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"fiestaShopBuyGoodsRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaShopBuyGoodsRequest fiestaShopBuyGoodsRequest {
      get { return _fiestaShopBuyGoodsRequest; }
      set { _fiestaShopBuyGoodsRequest = value; }
    }
    private StartEmpowermentRequest _startEmpowermentRequest = null;
    /// <summary>
    /// Field 208, key bytes 0x82 0x0D. It pairs with the end slot at 209.
    /// </summary>
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"startEmpowermentRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartEmpowermentRequest startEmpowermentRequest {
      get { return _startEmpowermentRequest; }
      set { _startEmpowermentRequest = value; }
    }
    private EndEmpowermentRequest _endEmpowermentRequest = null;
    /// <summary>
    /// Field 209, key bytes 0x8A 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"endEmpowermentRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndEmpowermentRequest endEmpowermentRequest {
      get { return _endEmpowermentRequest; }
      set { _endEmpowermentRequest = value; }
    }
    /// <summary>
    /// The property and Name read econnectChatRequest while the member type is
    /// ReconnectChatRequest. Code that looks for the type name finds this slot under that property
    /// name.
    /// </summary>
    private ReconnectChatRequest _econnectChatRequest = null;
    /// <summary>
    /// Field 210, key bytes 0x92 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"econnectChatRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReconnectChatRequest econnectChatRequest {
      get { return _econnectChatRequest; }
      set { _econnectChatRequest = value; }
    }
    private FiestaBossRaidTakeRewardRequest _fiestaBossRaidTakeRewardRequest = null;
    /// <summary>
    /// Field 211, key bytes 0x9A 0x0D. Numbers 212 and 213 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"fiestaBossRaidTakeRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossRaidTakeRewardRequest fiestaBossRaidTakeRewardRequest {
      get { return _fiestaBossRaidTakeRewardRequest; }
      set { _fiestaBossRaidTakeRewardRequest = value; }
    }
    /// <summary>
    /// Slots 214 to 218 use capitalised backing fields, properties and Name strings, and the
    /// lowercase form resumes at 219. Only the numbers reach the binary encoding.
    /// </summary>
    private FamilyOperationOfficeRequest _FamilyOperationOfficeRequest = null;
    /// <summary>
    /// Field 214, key bytes 0xB2 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"FamilyOperationOfficeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyOperationOfficeRequest FamilyOperationOfficeRequest {
      get { return _FamilyOperationOfficeRequest; }
      set { _FamilyOperationOfficeRequest = value; }
    }
    private FamilyTransferFamilyRequest _FamilyTransferFamilyRequest = null;
    /// <summary>
    /// Field 215, key bytes 0xBA 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"FamilyTransferFamilyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyTransferFamilyRequest FamilyTransferFamilyRequest {
      get { return _FamilyTransferFamilyRequest; }
      set { _FamilyTransferFamilyRequest = value; }
    }
    private FamilyExitFamilyRequest _FamilyExitFamilyRequest = null;
    /// <summary>
    /// Field 216, key bytes 0xC2 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"FamilyExitFamilyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyExitFamilyRequest FamilyExitFamilyRequest {
      get { return _FamilyExitFamilyRequest; }
      set { _FamilyExitFamilyRequest = value; }
    }
    private FamilyDissolutionFamilyRequest _FamilyDissolutionFamilyRequest = null;
    /// <summary>
    /// Field 217, key bytes 0xCA 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"FamilyDissolutionFamilyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyDissolutionFamilyRequest FamilyDissolutionFamilyRequest {
      get { return _FamilyDissolutionFamilyRequest; }
      set { _FamilyDissolutionFamilyRequest = value; }
    }
    private FamilyAdminreOrStepRequest _FamilyAdminreOrStepRequest = null;
    /// <summary>
    /// Field 218, key bytes 0xD2 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"FamilyAdminreOrStepRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyAdminreOrStepRequest FamilyAdminreOrStepRequest {
      get { return _FamilyAdminreOrStepRequest; }
      set { _FamilyAdminreOrStepRequest = value; }
    }
    private FamilyCreateRequest _familyCreateRequest = null;
    /// <summary>
    /// Field 219, key bytes 0xDA 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"familyCreateRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyCreateRequest familyCreateRequest {
      get { return _familyCreateRequest; }
      set { _familyCreateRequest = value; }
    }
    private FamilyGetRecommendRequest _familyGetRecommendRequest = null;
    /// <summary>
    /// Field 220, key bytes 0xE2 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"familyGetRecommendRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetRecommendRequest familyGetRecommendRequest {
      get { return _familyGetRecommendRequest; }
      set { _familyGetRecommendRequest = value; }
    }
    private FamilyJoinRequest _familyJoinRequest = null;
    /// <summary>
    /// Field 221, key bytes 0xEA 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"familyJoinRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyJoinRequest familyJoinRequest {
      get { return _familyJoinRequest; }
      set { _familyJoinRequest = value; }
    }
    private FamilyApplyRequest _familyApplyRequest = null;
    /// <summary>
    /// Field 222, key bytes 0xF2 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name=@"familyApplyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyApplyRequest familyApplyRequest {
      get { return _familyApplyRequest; }
      set { _familyApplyRequest = value; }
    }
    private FamilyOperationApplyRequest _familyOperationApplyRequest = null;
    /// <summary>
    /// Field 223, key bytes 0xFA 0x0D.
    /// </summary>
    [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"familyOperationApplyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyOperationApplyRequest familyOperationApplyRequest {
      get { return _familyOperationApplyRequest; }
      set { _familyOperationApplyRequest = value; }
    }
    private FamilyKickOutRequest _familyKickOutRequest = null;
    /// <summary>
    /// Field 224, key bytes 0x82 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(224, IsRequired = false, Name=@"familyKickOutRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyKickOutRequest familyKickOutRequest {
      get { return _familyKickOutRequest; }
      set { _familyKickOutRequest = value; }
    }
    private FamilySearchByIdRequest _familySearchByIdRequest = null;
    /// <summary>
    /// Field 225, key bytes 0x8A 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"familySearchByIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilySearchByIdRequest familySearchByIdRequest {
      get { return _familySearchByIdRequest; }
      set { _familySearchByIdRequest = value; }
    }
    private FamilyClimbTowerStartRequest _familyClimbTowerStartRequest = null;
    /// <summary>
    /// Field 226, key bytes 0x92 0x0E. It pairs with the end slot at 227.
    /// </summary>
    [global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"familyClimbTowerStartRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyClimbTowerStartRequest familyClimbTowerStartRequest {
      get { return _familyClimbTowerStartRequest; }
      set { _familyClimbTowerStartRequest = value; }
    }
    private FamilyClimbTowerEndRequest _familyClimbTowerEndRequest = null;
    /// <summary>
    /// Field 227, key bytes 0x9A 0x0E. Number 228 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"familyClimbTowerEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyClimbTowerEndRequest familyClimbTowerEndRequest {
      get { return _familyClimbTowerEndRequest; }
      set { _familyClimbTowerEndRequest = value; }
    }
    private FamilyTakeRedRequest _familyTakeRedRequest = null;
    /// <summary>
    /// Field 229, key bytes 0xAA 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"familyTakeRedRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyTakeRedRequest familyTakeRedRequest {
      get { return _familyTakeRedRequest; }
      set { _familyTakeRedRequest = value; }
    }
    private FamilyGetRankRequest _familyGetRankRequest = null;
    /// <summary>
    /// Field 230, key bytes 0xB2 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"familyGetRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyGetRankRequest familyGetRankRequest {
      get { return _familyGetRankRequest; }
      set { _familyGetRankRequest = value; }
    }
    private FamilyUpdateNoticeRequest _familyUpdateNoticeRequest = null;
    /// <summary>
    /// Field 231, key bytes 0xBA 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"familyUpdateNoticeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyUpdateNoticeRequest familyUpdateNoticeRequest {
      get { return _familyUpdateNoticeRequest; }
      set { _familyUpdateNoticeRequest = value; }
    }
    private FamilyUpdateNameIconRequest _familyUpdateNameIconRequest = null;
    /// <summary>
    /// Field 232, key bytes 0xC2 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"familyUpdateNameIconRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyUpdateNameIconRequest familyUpdateNameIconRequest {
      get { return _familyUpdateNameIconRequest; }
      set { _familyUpdateNameIconRequest = value; }
    }
    private FamilyUpdateJoinTypeLevelRequest _familyUpdateJoinTypeLevelRequest = null;
    /// <summary>
    /// Field 233, key bytes 0xCA 0x0E. Number 234 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"familyUpdateJoinTypeLevelRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyUpdateJoinTypeLevelRequest familyUpdateJoinTypeLevelRequest {
      get { return _familyUpdateJoinTypeLevelRequest; }
      set { _familyUpdateJoinTypeLevelRequest = value; }
    }
    private FamilyLookApplyTeamRequest _familyLookApplyTeamRequest = null;
    /// <summary>
    /// Field 235, key bytes 0xDA 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"familyLookApplyTeamRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyLookApplyTeamRequest familyLookApplyTeamRequest {
      get { return _familyLookApplyTeamRequest; }
      set { _familyLookApplyTeamRequest = value; }
    }
    private FamilyTakeMissionRewardRequest _familyTakeMissionRewardRequest = null;
    /// <summary>
    /// Field 236, key bytes 0xE2 0x0E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"familyTakeMissionRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyTakeMissionRewardRequest familyTakeMissionRewardRequest {
      get { return _familyTakeMissionRewardRequest; }
      set { _familyTakeMissionRewardRequest = value; }
    }
    private FamilyDispatchRequest _familyDispatchRequest = null;
    /// <summary>
    /// Field 237, key bytes 0xEA 0x0E. Numbers 238 to 249 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"familyDispatchRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyDispatchRequest familyDispatchRequest {
      get { return _familyDispatchRequest; }
      set { _familyDispatchRequest = value; }
    }
    private GetTeamAwardInfoRequest _getTeamAwardInfoRequest = null;
    /// <summary>
    /// Field 250, key bytes 0xD2 0x0F (250 = 15 × 16 + 10).
    /// </summary>
    [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"getTeamAwardInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetTeamAwardInfoRequest getTeamAwardInfoRequest {
      get { return _getTeamAwardInfoRequest; }
      set { _getTeamAwardInfoRequest = value; }
    }
    private GetTeamAwardRequest _getTeamAwardRequest = null;
    /// <summary>
    /// Field 251, key bytes 0xDA 0x0F.
    /// </summary>
    [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"getTeamAwardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetTeamAwardRequest getTeamAwardRequest {
      get { return _getTeamAwardRequest; }
      set { _getTeamAwardRequest = value; }
    }
    private GetChapterAwardInfoRequest _getChapterAwardInfoRequest = null;
    /// <summary>
    /// Field 252, key bytes 0xE2 0x0F.
    /// </summary>
    [global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"getChapterAwardInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetChapterAwardInfoRequest getChapterAwardInfoRequest {
      get { return _getChapterAwardInfoRequest; }
      set { _getChapterAwardInfoRequest = value; }
    }
    private GetChapterAwardRequest _getChapterAwardRequest = null;
    /// <summary>
    /// Field 253, key bytes 0xEA 0x0F.
    /// </summary>
    [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"getChapterAwardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetChapterAwardRequest getChapterAwardRequest {
      get { return _getChapterAwardRequest; }
      set { _getChapterAwardRequest = value; }
    }
    private ArenaLivenessRewardRequest _arenaLivenessRewardRequest = null;
    /// <summary>
    /// Field 254, key bytes 0xF2 0x0F.
    /// </summary>
    [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"arenaLivenessRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaLivenessRewardRequest arenaLivenessRewardRequest {
      get { return _arenaLivenessRewardRequest; }
      set { _arenaLivenessRewardRequest = value; }
    }
    private Carnival2GetRewardRequest _carnival2GetRewardRequest = null;
    /// <summary>
    /// Field 255, key bytes 0xFA 0x0F. This is the highest number whose second key byte is below
    /// 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"carnival2GetRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Carnival2GetRewardRequest carnival2GetRewardRequest {
      get { return _carnival2GetRewardRequest; }
      set { _carnival2GetRewardRequest = value; }
    }
    /// <summary>
    /// The property and Name read arnival2InfoRequest while the member type is
    /// Carnival2InfoRequest, the same pattern as slot 167.
    /// </summary>
    private Carnival2InfoRequest _arnival2InfoRequest = null;
    /// <summary>
    /// Field 256, key bytes 0x82 0x10 (256 = 16 × 16).
    /// </summary>
    [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"arnival2InfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Carnival2InfoRequest arnival2InfoRequest {
      get { return _arnival2InfoRequest; }
      set { _arnival2InfoRequest = value; }
    }
    private GetChatInfoRequest _getChatInfoRequest = null;
    /// <summary>
    /// Field 257, key bytes 0x8A 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"getChatInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetChatInfoRequest getChatInfoRequest {
      get { return _getChatInfoRequest; }
      set { _getChatInfoRequest = value; }
    }
    private RecruitFriendRequest _recruitFriendRequest = null;
    /// <summary>
    /// Field 258, key bytes 0x92 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(258, IsRequired = false, Name=@"recruitFriendRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RecruitFriendRequest recruitFriendRequest {
      get { return _recruitFriendRequest; }
      set { _recruitFriendRequest = value; }
    }
    private RecruitRewardRequest _recruitRewardRequest = null;
    /// <summary>
    /// Field 259, key bytes 0x9A 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"recruitRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RecruitRewardRequest recruitRewardRequest {
      get { return _recruitRewardRequest; }
      set { _recruitRewardRequest = value; }
    }
    private RecruitActivityRewardRequest _recruitActivityRewardRequest = null;
    /// <summary>
    /// Field 260, key bytes 0xA2 0x10. Numbers 261 to 264 are not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"recruitActivityRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RecruitActivityRewardRequest recruitActivityRewardRequest {
      get { return _recruitActivityRewardRequest; }
      set { _recruitActivityRewardRequest = value; }
    }
    private BuyJuLingQuanRequest _buyJuLingQuanRequest = null;
    /// <summary>
    /// Field 265, key bytes 0xCA 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"buyJuLingQuanRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyJuLingQuanRequest buyJuLingQuanRequest {
      get { return _buyJuLingQuanRequest; }
      set { _buyJuLingQuanRequest = value; }
    }
    private TemporaryRequest _temporaryRequest = null;
    /// <summary>
    /// Field 266, key bytes 0xD2 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"temporaryRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TemporaryRequest temporaryRequest {
      get { return _temporaryRequest; }
      set { _temporaryRequest = value; }
    }
    private StartPersonBossAttackRequest _startPersonBossAttackRequest = null;
    /// <summary>
    /// Field 267, key bytes 0xDA 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"startPersonBossAttackRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartPersonBossAttackRequest startPersonBossAttackRequest {
      get { return _startPersonBossAttackRequest; }
      set { _startPersonBossAttackRequest = value; }
    }
    private EndPersonBossRequest _endPersonBossRequest = null;
    /// <summary>
    /// Field 268, key bytes 0xE2 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"endPersonBossRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndPersonBossRequest endPersonBossRequest {
      get { return _endPersonBossRequest; }
      set { _endPersonBossRequest = value; }
    }
    private GetPersonBossAttackRequest _getPersonBossAttackRequest = null;
    /// <summary>
    /// Field 269, key bytes 0xEA 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"getPersonBossAttackRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetPersonBossAttackRequest getPersonBossAttackRequest {
      get { return _getPersonBossAttackRequest; }
      set { _getPersonBossAttackRequest = value; }
    }
    private TakePersonBossRewardRequest _takePersonBossRewardRequest = null;
    /// <summary>
    /// Field 270, key bytes 0xF2 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"takePersonBossRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakePersonBossRewardRequest takePersonBossRewardRequest {
      get { return _takePersonBossRewardRequest; }
      set { _takePersonBossRewardRequest = value; }
    }
    private InviteCodeRequest _inviteCodeRequest = null;
    /// <summary>
    /// Field 271, key bytes 0xFA 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"inviteCodeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeRequest inviteCodeRequest {
      get { return _inviteCodeRequest; }
      set { _inviteCodeRequest = value; }
    }
    private InviteCodeMissionRequest _inviteCodeMissionRequest = null;
    /// <summary>
    /// Field 272, key bytes 0x82 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"inviteCodeMissionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionRequest inviteCodeMissionRequest {
      get { return _inviteCodeMissionRequest; }
      set { _inviteCodeMissionRequest = value; }
    }
    private InviteCodeMissionRewardRequest _inviteCodeMissionRewardRequest = null;
    /// <summary>
    /// Field 273, key bytes 0x8A 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"inviteCodeMissionRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionRewardRequest inviteCodeMissionRewardRequest {
      get { return _inviteCodeMissionRewardRequest; }
      set { _inviteCodeMissionRewardRequest = value; }
    }
    /// <summary>
    /// Here the end-fight slot takes the lower number, 274, and its start-fight counterpart takes
    /// 275. Write order follows the numbers, so when both are set, this one is written first.
    /// </summary>
    private XinHaiCopyEndFightRequest _xinHaiCopyEndFightRequest = null;
    /// <summary>
    /// Field 274, key bytes 0x92 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"xinHaiCopyEndFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyEndFightRequest xinHaiCopyEndFightRequest {
      get { return _xinHaiCopyEndFightRequest; }
      set { _xinHaiCopyEndFightRequest = value; }
    }
    private XinHaiCopyStartFightRequest _xinHaiCopyStartFightRequest = null;
    /// <summary>
    /// Field 275, key bytes 0x9A 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"xinHaiCopyStartFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyStartFightRequest xinHaiCopyStartFightRequest {
      get { return _xinHaiCopyStartFightRequest; }
      set { _xinHaiCopyStartFightRequest = value; }
    }
    private MindDressRequest _mindDressRequest = null;
    /// <summary>
    /// Field 276, key bytes 0xA2 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"mindDressRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindDressRequest mindDressRequest {
      get { return _mindDressRequest; }
      set { _mindDressRequest = value; }
    }
    private MindUnloadRequest _mindUnloadRequest = null;
    /// <summary>
    /// Field 277, key bytes 0xAA 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"mindUnloadRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindUnloadRequest mindUnloadRequest {
      get { return _mindUnloadRequest; }
      set { _mindUnloadRequest = value; }
    }
    private MindUnloadAllRequest _mindUnloadAllRequest = null;
    /// <summary>
    /// Field 278, key bytes 0xB2 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"mindUnloadAllRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindUnloadAllRequest mindUnloadAllRequest {
      get { return _mindUnloadAllRequest; }
      set { _mindUnloadAllRequest = value; }
    }
    private MindStrengthenRequest _mindStrengthenRequest = null;
    /// <summary>
    /// Field 279, key bytes 0xBA 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(279, IsRequired = false, Name=@"mindStrengthenRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindStrengthenRequest mindStrengthenRequest {
      get { return _mindStrengthenRequest; }
      set { _mindStrengthenRequest = value; }
    }
    private MindLockOrUnlockRequest _mindLockOrUnlockRequest = null;
    /// <summary>
    /// Field 280, key bytes 0xC2 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(280, IsRequired = false, Name=@"mindLockOrUnlockRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindLockOrUnlockRequest mindLockOrUnlockRequest {
      get { return _mindLockOrUnlockRequest; }
      set { _mindLockOrUnlockRequest = value; }
    }
    private ArenaGetInfoRequest _arenaGetInfoRequest = null;
    /// <summary>
    /// Field 281, key bytes 0xCA 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"arenaGetInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaGetInfoRequest arenaGetInfoRequest {
      get { return _arenaGetInfoRequest; }
      set { _arenaGetInfoRequest = value; }
    }
    private ArenaUpdateRequest _arenaUpdateRequest = null;
    /// <summary>
    /// Field 282, key bytes 0xD2 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(282, IsRequired = false, Name=@"arenaUpdateRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaUpdateRequest arenaUpdateRequest {
      get { return _arenaUpdateRequest; }
      set { _arenaUpdateRequest = value; }
    }
    private ArenaFlushEnemyRequest _arenaFlushEnemyRequest = null;
    /// <summary>
    /// Field 283, key bytes 0xDA 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"arenaFlushEnemyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaFlushEnemyRequest arenaFlushEnemyRequest {
      get { return _arenaFlushEnemyRequest; }
      set { _arenaFlushEnemyRequest = value; }
    }
    private ArenaTicketBuyRequest _arenaTicketBuyRequest = null;
    /// <summary>
    /// Field 284, key bytes 0xE2 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(284, IsRequired = false, Name=@"arenaTicketBuyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaTicketBuyRequest arenaTicketBuyRequest {
      get { return _arenaTicketBuyRequest; }
      set { _arenaTicketBuyRequest = value; }
    }
    private ArenaRecordRequest _arenaRecordRequest = null;
    /// <summary>
    /// Field 285, key bytes 0xEA 0x11. Number 286 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"arenaRecordRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaRecordRequest arenaRecordRequest {
      get { return _arenaRecordRequest; }
      set { _arenaRecordRequest = value; }
    }
    private TurntableRandomRequest _turntableRandomRequest = null;
    /// <summary>
    /// Field 287, key bytes 0xFA 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"turntableRandomRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TurntableRandomRequest turntableRandomRequest {
      get { return _turntableRandomRequest; }
      set { _turntableRandomRequest = value; }
    }
    private IsOpenTurntableRandomRequest _isOpenTurntableRandomRequest = null;
    /// <summary>
    /// Field 288, key bytes 0x82 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(288, IsRequired = false, Name=@"isOpenTurntableRandomRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IsOpenTurntableRandomRequest isOpenTurntableRandomRequest {
      get { return _isOpenTurntableRandomRequest; }
      set { _isOpenTurntableRandomRequest = value; }
    }
    private SendPlatformOpRequest _sendPlatformOpRequest = null;
    /// <summary>
    /// Field 289, key bytes 0x8A 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(289, IsRequired = false, Name=@"sendPlatformOpRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SendPlatformOpRequest sendPlatformOpRequest {
      get { return _sendPlatformOpRequest; }
      set { _sendPlatformOpRequest = value; }
    }
    /// <summary>
    /// The member type here has no Request suffix. Encoding and reading are the same as for every
    /// other slot.
    /// </summary>
    private GetAllHeroCopyActivityInfo _getAllHeroCopyActivityInfo = null;
    /// <summary>
    /// Field 290, key bytes 0x92 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(290, IsRequired = false, Name=@"getAllHeroCopyActivityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllHeroCopyActivityInfo getAllHeroCopyActivityInfo {
      get { return _getAllHeroCopyActivityInfo; }
      set { _getAllHeroCopyActivityInfo = value; }
    }
    private HeroRebirthRequest _heroRebirthRequest = null;
    /// <summary>
    /// Field 291, key bytes 0x9A 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"heroRebirthRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroRebirthRequest heroRebirthRequest {
      get { return _heroRebirthRequest; }
      set { _heroRebirthRequest = value; }
    }
    /// <summary>
    /// The capitalised property and Name match the type name exactly.
    /// </summary>
    private HappyGrowUpRewardRequest _HappyGrowUpRewardRequest = null;
    /// <summary>
    /// Field 292, key bytes 0xA2 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(292, IsRequired = false, Name=@"HappyGrowUpRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HappyGrowUpRewardRequest HappyGrowUpRewardRequest {
      get { return _HappyGrowUpRewardRequest; }
      set { _HappyGrowUpRewardRequest = value; }
    }
    private ChatRedEnvelopeRequest _chatRedEnvelopeRequest = null;
    /// <summary>
    /// Field 293, key bytes 0xAA 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"chatRedEnvelopeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatRedEnvelopeRequest chatRedEnvelopeRequest {
      get { return _chatRedEnvelopeRequest; }
      set { _chatRedEnvelopeRequest = value; }
    }
    private ApprovalOptRequest _approvalOptRequest = null;
    /// <summary>
    /// Field 294, key bytes 0xB2 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"approvalOptRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ApprovalOptRequest approvalOptRequest {
      get { return _approvalOptRequest; }
      set { _approvalOptRequest = value; }
    }
    private GetAllHeroesRequest _getAllHeroesRequest = null;
    /// <summary>
    /// Field 295, key bytes 0xBA 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"getAllHeroesRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllHeroesRequest getAllHeroesRequest {
      get { return _getAllHeroesRequest; }
      set { _getAllHeroesRequest = value; }
    }
    private GetAllBagInfoRequest _getAllBagInfoRequest = null;
    /// <summary>
    /// Field 296, key bytes 0xC2 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"getAllBagInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllBagInfoRequest getAllBagInfoRequest {
      get { return _getAllBagInfoRequest; }
      set { _getAllBagInfoRequest = value; }
    }
    private GetServerNowTimeRequest _getServerNowTimeRequest = null;
    /// <summary>
    /// Field 297, key bytes 0xCA 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name=@"getServerNowTimeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetServerNowTimeRequest getServerNowTimeRequest {
      get { return _getServerNowTimeRequest; }
      set { _getServerNowTimeRequest = value; }
    }
    private DeliveryGoodIsSuccessRequest _deliveryGoodIsSuccessRequest = null;
    /// <summary>
    /// Field 298, key bytes 0xD2 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(298, IsRequired = false, Name=@"deliveryGoodIsSuccessRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeliveryGoodIsSuccessRequest deliveryGoodIsSuccessRequest {
      get { return _deliveryGoodIsSuccessRequest; }
      set { _deliveryGoodIsSuccessRequest = value; }
    }
    private ActivityHeroDevelopRankRequest _activityHeroDevelopRankRequest = null;
    /// <summary>
    /// Field 299, key bytes 0xDA 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(299, IsRequired = false, Name=@"activityHeroDevelopRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityHeroDevelopRankRequest activityHeroDevelopRankRequest {
      get { return _activityHeroDevelopRankRequest; }
      set { _activityHeroDevelopRankRequest = value; }
    }
    private InitiateDiscussionRequest _initiateDiscussionRequest = null;
    /// <summary>
    /// Field 300, key bytes 0xE2 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"initiateDiscussionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InitiateDiscussionRequest initiateDiscussionRequest {
      get { return _initiateDiscussionRequest; }
      set { _initiateDiscussionRequest = value; }
    }
    private StartDiscussionRequest _startDiscussionRequest = null;
    /// <summary>
    /// Field 301, key bytes 0xEA 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"startDiscussionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartDiscussionRequest startDiscussionRequest {
      get { return _startDiscussionRequest; }
      set { _startDiscussionRequest = value; }
    }
    private ShareDiscussionRequest _shareDiscussionRequest = null;
    /// <summary>
    /// Field 302, key bytes 0xF2 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"shareDiscussionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShareDiscussionRequest shareDiscussionRequest {
      get { return _shareDiscussionRequest; }
      set { _shareDiscussionRequest = value; }
    }
    /// <summary>
    /// Slots 303 and 304 append Proto to the property and Name, which the member types do not
    /// carry. Look for the type name without that suffix.
    /// </summary>
    private LoadAllSamellRequest _LoadAllSamellRequestProto = null;
    /// <summary>
    /// Field 303, key bytes 0xFA 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"LoadAllSamellRequestProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoadAllSamellRequest LoadAllSamellRequestProto {
      get { return _LoadAllSamellRequestProto; }
      set { _LoadAllSamellRequestProto = value; }
    }
    private LoadAllMissionsRequest _LoadAllMissionsRequestProto = null;
    /// <summary>
    /// Field 304, key bytes 0x82 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"LoadAllMissionsRequestProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoadAllMissionsRequest LoadAllMissionsRequestProto {
      get { return _LoadAllMissionsRequestProto; }
      set { _LoadAllMissionsRequestProto = value; }
    }
    private ScratchcardRewardRequest _scratchcardRewardRequest = null;
    /// <summary>
    /// Field 305, key bytes 0x8A 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"scratchcardRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ScratchcardRewardRequest scratchcardRewardRequest {
      get { return _scratchcardRewardRequest; }
      set { _scratchcardRewardRequest = value; }
    }
    private GetAllYaoFuInfoRequest _getAllYaoFuInfoRequest = null;
    /// <summary>
    /// Field 306, key bytes 0x92 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(306, IsRequired = false, Name=@"getAllYaoFuInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllYaoFuInfoRequest getAllYaoFuInfoRequest {
      get { return _getAllYaoFuInfoRequest; }
      set { _getAllYaoFuInfoRequest = value; }
    }
    private IsRefreshTurntableRewardRequest _isRefreshTurntableRewardRequest = null;
    /// <summary>
    /// Field 307, key bytes 0x9A 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(307, IsRequired = false, Name=@"isRefreshTurntableRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IsRefreshTurntableRewardRequest isRefreshTurntableRewardRequest {
      get { return _isRefreshTurntableRewardRequest; }
      set { _isRefreshTurntableRewardRequest = value; }
    }
    private ArenaRecordPlaybackRequest _arenaRecordPlaybackRequest = null;
    /// <summary>
    /// Field 308, key bytes 0xA2 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"arenaRecordPlaybackRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaRecordPlaybackRequest arenaRecordPlaybackRequest {
      get { return _arenaRecordPlaybackRequest; }
      set { _arenaRecordPlaybackRequest = value; }
    }
    private ArenaAttackPosReleaseRequest _arenaAttackPosReleaseRequest = null;
    /// <summary>
    /// Field 309, key bytes 0xAA 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"arenaAttackPosReleaseRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaAttackPosReleaseRequest arenaAttackPosReleaseRequest {
      get { return _arenaAttackPosReleaseRequest; }
      set { _arenaAttackPosReleaseRequest = value; }
    }
    private SweepFightRequest _sweepFightRequest = null;
    /// <summary>
    /// Field 310, key bytes 0xB2 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"sweepFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SweepFightRequest sweepFightRequest {
      get { return _sweepFightRequest; }
      set { _sweepFightRequest = value; }
    }
    private TeamAttackOptRequest _teamAttackOptRequest = null;
    /// <summary>
    /// Field 311, key bytes 0xBA 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(311, IsRequired = false, Name=@"teamAttackOptRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackOptRequest teamAttackOptRequest {
      get { return _teamAttackOptRequest; }
      set { _teamAttackOptRequest = value; }
    }
    private TeamAttackJoinOrOutRequest _teamAttackJoinOrOutRequest = null;
    /// <summary>
    /// Field 312, key bytes 0xC2 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"teamAttackJoinOrOutRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackJoinOrOutRequest teamAttackJoinOrOutRequest {
      get { return _teamAttackJoinOrOutRequest; }
      set { _teamAttackJoinOrOutRequest = value; }
    }
    private AnswerQuestionRequest _answerQuestionRequest = null;
    /// <summary>
    /// Field 313, key bytes 0xCA 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(313, IsRequired = false, Name=@"answerQuestionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AnswerQuestionRequest answerQuestionRequest {
      get { return _answerQuestionRequest; }
      set { _answerQuestionRequest = value; }
    }
    private FamilyWishRequest _familyWishRequest = null;
    /// <summary>
    /// Field 314, key bytes 0xD2 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(314, IsRequired = false, Name=@"familyWishRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyWishRequest familyWishRequest {
      get { return _familyWishRequest; }
      set { _familyWishRequest = value; }
    }
    private FamilyWishGiveRequest _familyWishGiveRequest = null;
    /// <summary>
    /// Field 315, key bytes 0xDA 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(315, IsRequired = false, Name=@"familyWishGiveRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyWishGiveRequest familyWishGiveRequest {
      get { return _familyWishGiveRequest; }
      set { _familyWishGiveRequest = value; }
    }
    private TeamAttackKickOutRequest _teamAttackKickOutRequest = null;
    /// <summary>
    /// Field 316, key bytes 0xE2 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(316, IsRequired = false, Name=@"teamAttackKickOutRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackKickOutRequest teamAttackKickOutRequest {
      get { return _teamAttackKickOutRequest; }
      set { _teamAttackKickOutRequest = value; }
    }
    private TeamAttackInviteOptRequest _teamAttackInviteOptRequest = null;
    /// <summary>
    /// Field 317, key bytes 0xEA 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name=@"teamAttackInviteOptRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackInviteOptRequest teamAttackInviteOptRequest {
      get { return _teamAttackInviteOptRequest; }
      set { _teamAttackInviteOptRequest = value; }
    }
    private UseItemRequest _useItemRequest = null;
    /// <summary>
    /// Field 318, key bytes 0xF2 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name=@"useItemRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UseItemRequest useItemRequest {
      get { return _useItemRequest; }
      set { _useItemRequest = value; }
    }
    private SeeHeroInfoRequest _seeHeroInfoRequest = null;
    /// <summary>
    /// Field 319, key bytes 0xFA 0x13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(319, IsRequired = false, Name=@"seeHeroInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SeeHeroInfoRequest seeHeroInfoRequest {
      get { return _seeHeroInfoRequest; }
      set { _seeHeroInfoRequest = value; }
    }
    private TeamAttackChallengeRequest _teamAttackChallengeRequest = null;
    /// <summary>
    /// Field 320, key bytes 0x82 0x14. It pairs with the end slot at 321.
    /// </summary>
    [global::ProtoBuf.ProtoMember(320, IsRequired = false, Name=@"teamAttackChallengeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackChallengeRequest teamAttackChallengeRequest {
      get { return _teamAttackChallengeRequest; }
      set { _teamAttackChallengeRequest = value; }
    }
    private TeamAttackChallengeEndRequest _teamAttackChallengeEndRequest = null;
    /// <summary>
    /// Field 321, key bytes 0x8A 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(321, IsRequired = false, Name=@"teamAttackChallengeEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackChallengeEndRequest teamAttackChallengeEndRequest {
      get { return _teamAttackChallengeEndRequest; }
      set { _teamAttackChallengeEndRequest = value; }
    }
    private TeamAttackGetSessonRankRequest _teamAttackGetSessonRankRequest = null;
    /// <summary>
    /// Field 322, key bytes 0x92 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(322, IsRequired = false, Name=@"teamAttackGetSessonRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackGetSessonRankRequest teamAttackGetSessonRankRequest {
      get { return _teamAttackGetSessonRankRequest; }
      set { _teamAttackGetSessonRankRequest = value; }
    }
    private TeamAttackCaptainChangeRequest _teamAttackCaptainChangeRequest = null;
    /// <summary>
    /// Field 323, key bytes 0x9A 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(323, IsRequired = false, Name=@"teamAttackCaptainChangeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamAttackCaptainChangeRequest teamAttackCaptainChangeRequest {
      get { return _teamAttackCaptainChangeRequest; }
      set { _teamAttackCaptainChangeRequest = value; }
    }
    private RareTreasureChooseRequest _rareTreasureChooseRequest = null;
    /// <summary>
    /// Field 324, key bytes 0xA2 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(324, IsRequired = false, Name=@"rareTreasureChooseRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RareTreasureChooseRequest rareTreasureChooseRequest {
      get { return _rareTreasureChooseRequest; }
      set { _rareTreasureChooseRequest = value; }
    }
    private HeroFamliyWakeUpRequest _heroFamliyWakeUpRequest = null;
    /// <summary>
    /// Field 325, key bytes 0xAA 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(325, IsRequired = false, Name=@"heroFamliyWakeUpRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroFamliyWakeUpRequest heroFamliyWakeUpRequest {
      get { return _heroFamliyWakeUpRequest; }
      set { _heroFamliyWakeUpRequest = value; }
    }
    private ResetHeroFamliyWakeUpRequest _resetHeroFamliyWakeUpRequest = null;
    /// <summary>
    /// Field 326, key bytes 0xB2 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(326, IsRequired = false, Name=@"resetHeroFamliyWakeUpRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResetHeroFamliyWakeUpRequest resetHeroFamliyWakeUpRequest {
      get { return _resetHeroFamliyWakeUpRequest; }
      set { _resetHeroFamliyWakeUpRequest = value; }
    }
    private EquipStrengthenRequest _equipStrengthenRequest = null;
    /// <summary>
    /// Field 327, key bytes 0xBA 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(327, IsRequired = false, Name=@"equipStrengthenRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EquipStrengthenRequest equipStrengthenRequest {
      get { return _equipStrengthenRequest; }
      set { _equipStrengthenRequest = value; }
    }
    private EquipStrengthenResetRequest _equipStrengthenResetRequest = null;
    /// <summary>
    /// Field 328, key bytes 0xC2 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(328, IsRequired = false, Name=@"equipStrengthenResetRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EquipStrengthenResetRequest equipStrengthenResetRequest {
      get { return _equipStrengthenResetRequest; }
      set { _equipStrengthenResetRequest = value; }
    }
    private StartPersonBossRequest _startPersonBossRequest = null;
    /// <summary>
    /// Field 329, key bytes 0xCA 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(329, IsRequired = false, Name=@"startPersonBossRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartPersonBossRequest startPersonBossRequest {
      get { return _startPersonBossRequest; }
      set { _startPersonBossRequest = value; }
    }
    private EndBossFightRequest _endBossFightRequest = null;
    /// <summary>
    /// Field 330, key bytes 0xD2 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(330, IsRequired = false, Name=@"endBossFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndBossFightRequest endBossFightRequest {
      get { return _endBossFightRequest; }
      set { _endBossFightRequest = value; }
    }
    private BackFlowRewardRequest _backFlowRewardRequest = null;
    /// <summary>
    /// Field 331, key bytes 0xDA 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(331, IsRequired = false, Name=@"backFlowRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BackFlowRewardRequest backFlowRewardRequest {
      get { return _backFlowRewardRequest; }
      set { _backFlowRewardRequest = value; }
    }
    private HeroOrXinhunDecomposeRequest _heroOrXinhunDecomposeRequest = null;
    /// <summary>
    /// Field 332, key bytes 0xE2 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(332, IsRequired = false, Name=@"heroOrXinhunDecomposeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroOrXinhunDecomposeRequest heroOrXinhunDecomposeRequest {
      get { return _heroOrXinhunDecomposeRequest; }
      set { _heroOrXinhunDecomposeRequest = value; }
    }
    private HundredBossChallengeRequest _hundredBossChallengeRequest = null;
    /// <summary>
    /// Field 333, key bytes 0xEA 0x14. It pairs with the end slot at 334.
    /// </summary>
    [global::ProtoBuf.ProtoMember(333, IsRequired = false, Name=@"hundredBossChallengeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HundredBossChallengeRequest hundredBossChallengeRequest {
      get { return _hundredBossChallengeRequest; }
      set { _hundredBossChallengeRequest = value; }
    }
    private HundredBossChallengeEndRequest _hundredBossChallengeEndRequest = null;
    /// <summary>
    /// Field 334, key bytes 0xF2 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(334, IsRequired = false, Name=@"hundredBossChallengeEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HundredBossChallengeEndRequest hundredBossChallengeEndRequest {
      get { return _hundredBossChallengeEndRequest; }
      set { _hundredBossChallengeEndRequest = value; }
    }
    private ExpeditionFightEndRequest _expeditionFightEndRequest = null;
    /// <summary>
    /// Field 335, key bytes 0xFA 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(335, IsRequired = false, Name=@"expeditionFightEndRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExpeditionFightEndRequest expeditionFightEndRequest {
      get { return _expeditionFightEndRequest; }
      set { _expeditionFightEndRequest = value; }
    }
    private ExpeditionOpenBoxRequest _expeditionOpenBoxRequest = null;
    /// <summary>
    /// Field 336, key bytes 0x82 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(336, IsRequired = false, Name=@"expeditionOpenBoxRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExpeditionOpenBoxRequest expeditionOpenBoxRequest {
      get { return _expeditionOpenBoxRequest; }
      set { _expeditionOpenBoxRequest = value; }
    }
    private XinHaiCopyBossStartFightRequest _xinHaiCopyBossStartFightRequest = null;
    /// <summary>
    /// Field 337, key bytes 0x8A 0x15. Unlike 274 and 275, here the start slot takes the lower
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(337, IsRequired = false, Name=@"xinHaiCopyBossStartFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyBossStartFightRequest xinHaiCopyBossStartFightRequest {
      get { return _xinHaiCopyBossStartFightRequest; }
      set { _xinHaiCopyBossStartFightRequest = value; }
    }
    private XinHaiCopyBossEndFightRequest _xinHaiCopyBossEndFightRequest = null;
    /// <summary>
    /// Field 338, key bytes 0x92 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(338, IsRequired = false, Name=@"xinHaiCopyBossEndFightRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public XinHaiCopyBossEndFightRequest xinHaiCopyBossEndFightRequest {
      get { return _xinHaiCopyBossEndFightRequest; }
      set { _xinHaiCopyBossEndFightRequest = value; }
    }
    private YaofuRebirthRequest _yaofuRebirthRequest = null;
    /// <summary>
    /// Field 339, key bytes 0x9A 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(339, IsRequired = false, Name=@"yaofuRebirthRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public YaofuRebirthRequest yaofuRebirthRequest {
      get { return _yaofuRebirthRequest; }
      set { _yaofuRebirthRequest = value; }
    }
    private TakeOneChapterBoxRequest _takeOneChapterBoxRequest = null;
    /// <summary>
    /// Field 340, key bytes 0xA2 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(340, IsRequired = false, Name=@"takeOneChapterBoxRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeOneChapterBoxRequest takeOneChapterBoxRequest {
      get { return _takeOneChapterBoxRequest; }
      set { _takeOneChapterBoxRequest = value; }
    }
    private MindTeamPosOptRequest _mindTeamPosOptRequest = null;
    /// <summary>
    /// Field 341, key bytes 0xAA 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(341, IsRequired = false, Name=@"mindTeamPosOptRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindTeamPosOptRequest mindTeamPosOptRequest {
      get { return _mindTeamPosOptRequest; }
      set { _mindTeamPosOptRequest = value; }
    }
    private MindTeamDressRequest _mindTeamDressRequest = null;
    /// <summary>
    /// Field 342, key bytes 0xB2 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(342, IsRequired = false, Name=@"mindTeamDressRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MindTeamDressRequest mindTeamDressRequest {
      get { return _mindTeamDressRequest; }
      set { _mindTeamDressRequest = value; }
    }
    private StartStrongHoldRequest _startStrongHoldRequest = null;
    /// <summary>
    /// Field 343, key bytes 0xBA 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(343, IsRequired = false, Name=@"startStrongHoldRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartStrongHoldRequest startStrongHoldRequest {
      get { return _startStrongHoldRequest; }
      set { _startStrongHoldRequest = value; }
    }
    private EndStrongholdRequest _endStrongholdRequest = null;
    /// <summary>
    /// Field 344, key bytes 0xC2 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(344, IsRequired = false, Name=@"endStrongholdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndStrongholdRequest endStrongholdRequest {
      get { return _endStrongholdRequest; }
      set { _endStrongholdRequest = value; }
    }
    private GetAllStrongHoldRequest _getAllStrongHoldRequest = null;
    /// <summary>
    /// Field 345, key bytes 0xCA 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(345, IsRequired = false, Name=@"getAllStrongHoldRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetAllStrongHoldRequest getAllStrongHoldRequest {
      get { return _getAllStrongHoldRequest; }
      set { _getAllStrongHoldRequest = value; }
    }
    private SeeDefenderInfoRequest _seeDefenderInfoRequest = null;
    /// <summary>
    /// Field 346, key bytes 0xD2 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(346, IsRequired = false, Name=@"seeDefenderInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SeeDefenderInfoRequest seeDefenderInfoRequest {
      get { return _seeDefenderInfoRequest; }
      set { _seeDefenderInfoRequest = value; }
    }
    private ActivityTowerRankRequest _activityTowerRankRequest = null;
    /// <summary>
    /// Field 347, key bytes 0xDA 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(347, IsRequired = false, Name=@"activityTowerRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityTowerRankRequest activityTowerRankRequest {
      get { return _activityTowerRankRequest; }
      set { _activityTowerRankRequest = value; }
    }
    private AddCommnetRequest _addCommnetRequest = null;
    /// <summary>
    /// Field 348, key bytes 0xE2 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(348, IsRequired = false, Name=@"addCommnetRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AddCommnetRequest addCommnetRequest {
      get { return _addCommnetRequest; }
      set { _addCommnetRequest = value; }
    }
    private ApproveCommnetOptRequest _approveCommnetOptRequest = null;
    /// <summary>
    /// Field 349, key bytes 0xEA 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(349, IsRequired = false, Name=@"approveCommnetOptRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ApproveCommnetOptRequest approveCommnetOptRequest {
      get { return _approveCommnetOptRequest; }
      set { _approveCommnetOptRequest = value; }
    }
    private GetCommnetInfoRequest _getCommnetInfoRequest = null;
    /// <summary>
    /// Field 350, key bytes 0xF2 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(350, IsRequired = false, Name=@"getCommnetInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetCommnetInfoRequest getCommnetInfoRequest {
      get { return _getCommnetInfoRequest; }
      set { _getCommnetInfoRequest = value; }
    }
    private GetPrivilegeRewardRequest _getPrivilegeRewardRequest = null;
    /// <summary>
    /// Field 351, key bytes 0xFA 0x15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(351, IsRequired = false, Name=@"getPrivilegeRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetPrivilegeRewardRequest getPrivilegeRewardRequest {
      get { return _getPrivilegeRewardRequest; }
      set { _getPrivilegeRewardRequest = value; }
    }
    private GetActivityRankRequest _getActivityRankRequest = null;
    /// <summary>
    /// Field 352, key bytes 0x82 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(352, IsRequired = false, Name=@"getActivityRankRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetActivityRankRequest getActivityRankRequest {
      get { return _getActivityRankRequest; }
      set { _getActivityRankRequest = value; }
    }
    private CDKExchangeRequest _cDKExchangeRequest = null;
    /// <summary>
    /// Field 353, key bytes 0x8A 0x16. The backing field and property start with a lowercase c
    /// followed by the upper-case DK of the type name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(353, IsRequired = false, Name=@"cDKExchangeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CDKExchangeRequest cDKExchangeRequest {
      get { return _cDKExchangeRequest; }
      set { _cDKExchangeRequest = value; }
    }
    private GetHeroRewardRequest _getHeroRewardRequest = null;
    /// <summary>
    /// Field 354, key bytes 0x92 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(354, IsRequired = false, Name=@"getHeroRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetHeroRewardRequest getHeroRewardRequest {
      get { return _getHeroRewardRequest; }
      set { _getHeroRewardRequest = value; }
    }
    private RewardOrderMissionRequest _rewardOrderMissionRequest = null;
    /// <summary>
    /// Field 355, key bytes 0x9A 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(355, IsRequired = false, Name=@"rewardOrderMissionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardOrderMissionRequest rewardOrderMissionRequest {
      get { return _rewardOrderMissionRequest; }
      set { _rewardOrderMissionRequest = value; }
    }
    private TakeLevelRewardRequest _takeLevelRewardRequest = null;
    /// <summary>
    /// Field 356, key bytes 0xA2 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(356, IsRequired = false, Name=@"takeLevelRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeLevelRewardRequest takeLevelRewardRequest {
      get { return _takeLevelRewardRequest; }
      set { _takeLevelRewardRequest = value; }
    }
    private LuckyTurenTableRequest _luckyTurenTableRequest = null;
    /// <summary>
    /// Field 357, key bytes 0xAA 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(357, IsRequired = false, Name=@"luckyTurenTableRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LuckyTurenTableRequest luckyTurenTableRequest {
      get { return _luckyTurenTableRequest; }
      set { _luckyTurenTableRequest = value; }
    }
    private ExchangeRewarOrderRequest _exchangeRewarOrderRequest = null;
    /// <summary>
    /// Field 358, key bytes 0xB2 0x16. Number 359 is not declared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(358, IsRequired = false, Name=@"exchangeRewarOrderRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExchangeRewarOrderRequest exchangeRewarOrderRequest {
      get { return _exchangeRewarOrderRequest; }
      set { _exchangeRewarOrderRequest = value; }
    }
    private WearPokemonEquipRequest _wearPokemonEquipRequest = null;
    /// <summary>
    /// Field 360, key bytes 0xC2 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(360, IsRequired = false, Name=@"wearPokemonEquipRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WearPokemonEquipRequest wearPokemonEquipRequest {
      get { return _wearPokemonEquipRequest; }
      set { _wearPokemonEquipRequest = value; }
    }
    private PokemonUpStarRequest _pokemonUpStarRequest = null;
    /// <summary>
    /// Field 361, key bytes 0xCA 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(361, IsRequired = false, Name=@"pokemonUpStarRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PokemonUpStarRequest pokemonUpStarRequest {
      get { return _pokemonUpStarRequest; }
      set { _pokemonUpStarRequest = value; }
    }
    private PokemonEquipComposeRequest _pokemonEquipComposeRequest = null;
    /// <summary>
    /// Field 362, key bytes 0xD2 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(362, IsRequired = false, Name=@"pokemonEquipComposeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PokemonEquipComposeRequest pokemonEquipComposeRequest {
      get { return _pokemonEquipComposeRequest; }
      set { _pokemonEquipComposeRequest = value; }
    }
    private ActivityEggFrenzyRequest _activityEggFrenzyRequest = null;
    /// <summary>
    /// Field 363, key bytes 0xDA 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(363, IsRequired = false, Name=@"activityEggFrenzyRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityEggFrenzyRequest activityEggFrenzyRequest {
      get { return _activityEggFrenzyRequest; }
      set { _activityEggFrenzyRequest = value; }
    }
    private CanTakeStaminaReqeust _canTakeStaminaReqeust = null;
    /// <summary>
    /// Field 364, key bytes 0xE2 0x16. The property, Name and type all share the Reqeust spelling,
    /// so they agree with each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(364, IsRequired = false, Name=@"canTakeStaminaReqeust", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CanTakeStaminaReqeust canTakeStaminaReqeust {
      get { return _canTakeStaminaReqeust; }
      set { _canTakeStaminaReqeust = value; }
    }
    private ChoiceSwishingRewardRequest _choiceSwishingRewardRequest = null;
    /// <summary>
    /// Field 365, key bytes 0xEA 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(365, IsRequired = false, Name=@"choiceSwishingRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChoiceSwishingRewardRequest choiceSwishingRewardRequest {
      get { return _choiceSwishingRewardRequest; }
      set { _choiceSwishingRewardRequest = value; }
    }
    private GetNewHandBookMissionRewardRequest _getNewHandBookMissionRewardRequest = null;
    /// <summary>
    /// Field 366, key bytes 0xF2 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(366, IsRequired = false, Name=@"getNewHandBookMissionRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetNewHandBookMissionRewardRequest getNewHandBookMissionRewardRequest {
      get { return _getNewHandBookMissionRewardRequest; }
      set { _getNewHandBookMissionRewardRequest = value; }
    }
    private CompetitionCheerRequest _competitionCheerRequest = null;
    /// <summary>
    /// Field 367, key bytes 0xFA 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(367, IsRequired = false, Name=@"competitionCheerRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionCheerRequest competitionCheerRequest {
      get { return _competitionCheerRequest; }
      set { _competitionCheerRequest = value; }
    }
    private CompetitionWatchRequest _competitionWatchRequest = null;
    /// <summary>
    /// Field 368, key bytes 0x82 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(368, IsRequired = false, Name=@"competitionWatchRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionWatchRequest competitionWatchRequest {
      get { return _competitionWatchRequest; }
      set { _competitionWatchRequest = value; }
    }
    private CompetitionPlayBackRequest _competitionPlayBackRequest = null;
    /// <summary>
    /// Field 369, key bytes 0x8A 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(369, IsRequired = false, Name=@"competitionPlayBackRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompetitionPlayBackRequest competitionPlayBackRequest {
      get { return _competitionPlayBackRequest; }
      set { _competitionPlayBackRequest = value; }
    }
    private ArenaAndTowerBattleSkipRequest _arenaAndTowerBattleSkipRequest = null;
    /// <summary>
    /// Field 370, key bytes 0x92 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(370, IsRequired = false, Name=@"arenaAndTowerBattleSkipRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaAndTowerBattleSkipRequest arenaAndTowerBattleSkipRequest {
      get { return _arenaAndTowerBattleSkipRequest; }
      set { _arenaAndTowerBattleSkipRequest = value; }
    }
    private RechargeCallBackRequest _rechargeCallBackRequest = null;
    /// <summary>
    /// Field 371, key bytes 0x9A 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(371, IsRequired = false, Name=@"rechargeCallBackRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RechargeCallBackRequest rechargeCallBackRequest {
      get { return _rechargeCallBackRequest; }
      set { _rechargeCallBackRequest = value; }
    }
    private RefreshStrongholdInfoRequest _refreshStrongholdInfoRequest = null;
    /// <summary>
    /// Field 372, key bytes 0xA2 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(372, IsRequired = false, Name=@"refreshStrongholdInfoRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RefreshStrongholdInfoRequest refreshStrongholdInfoRequest {
      get { return _refreshStrongholdInfoRequest; }
      set { _refreshStrongholdInfoRequest = value; }
    }
    private RefreshMineStrongholdRequest _refreshMineStrongholdRequest = null;
    /// <summary>
    /// Field 373, key bytes 0xAA 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(373, IsRequired = false, Name=@"refreshMineStrongholdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RefreshMineStrongholdRequest refreshMineStrongholdRequest {
      get { return _refreshMineStrongholdRequest; }
      set { _refreshMineStrongholdRequest = value; }
    }
    private TakeStrongHoldRewardRequest _takeStrongHoldRewardRequest = null;
    /// <summary>
    /// Field 374, key bytes 0xB2 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(374, IsRequired = false, Name=@"takeStrongHoldRewardRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TakeStrongHoldRewardRequest takeStrongHoldRewardRequest {
      get { return _takeStrongHoldRewardRequest; }
      set { _takeStrongHoldRewardRequest = value; }
    }
    private StartMineStrongHoldRequest _startMineStrongHoldRequest = null;
    /// <summary>
    /// Field 375, key bytes 0xBA 0x17.
    /// </summary>
    [global::ProtoBuf.ProtoMember(375, IsRequired = false, Name=@"startMineStrongHoldRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartMineStrongHoldRequest startMineStrongHoldRequest {
      get { return _startMineStrongHoldRequest; }
      set { _startMineStrongHoldRequest = value; }
    }
    private BuyUserStrongHoldRequest _buyUserStrongHoldRequest = null;
    /// <summary>
    /// Field 376 is the highest number declared: key = 376 × 8 + 2 = 3010, varint 0xC2 0x17. A new
    /// slot needs a number not used above. Numbers in the gaps are free in this class, but data
    /// already arriving under them currently lands in the extension storage.
    /// </summary>
    [global::ProtoBuf.ProtoMember(376, IsRequired = false, Name=@"buyUserStrongHoldRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuyUserStrongHoldRequest buyUserStrongHoldRequest {
      get { return _buyUserStrongHoldRequest; }
      set { _buyUserStrongHoldRequest = value; }
    }
    /// <summary>
    /// Holds wire fields whose numbers this class does not declare, such as 8, 22 or anything above
    /// 376. It stays null until protobuf-net asks for it to be created, so messages without unknown
    /// fields carry no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through IExtensible. Passing
    /// the field by ref lets Extensible.GetExtensionObject create and store the storage when
    /// createIfMissing is true; otherwise a null field is returned as is. Because protobuf-net
    /// fills this storage while reading and replays it while writing, a message that arrives with
    /// field 22 set is written back with field 22 intact.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
