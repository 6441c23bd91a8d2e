/*
 * Message contracts for protobuf-net: each class is a set of tagged fields that the serializer
 * writes to bytes and reads back, with no logic of its own beyond property access. The payloads
 * nest. The open response carries a list of ActivityInfo entries, and each entry holds three lists
 * of JackpotData id/count pairs. The rank response carries a list of Rank entries. The remaining
 * requests and responses reuse nested types declared on other contracts in the same namespace.
 * Each instance keeps its own extension object, so fields it does not declare survive a read and a
 * later write. No call order is required: set properties or fill the lists, then serialize.
 */
using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
	/// <summary>
	/// Only the tag numbers in ProtoMember go on the wire; the Name strings here and on the members
	/// feed schema naming. Renaming a property leaves existing bytes readable, but changing a tag
	/// number breaks them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ActivityHolidayOpenResponse")]
	public class ActivityHolidayOpenResponse : IExtensible
	{
		/// <summary>
		/// The list is created once and exposed without a setter, so it is never null. On read,
		/// protobuf-net adds each incoming tag-1 entry to this same list. Each element is written
		/// as its own length-prefixed sub-message, and an empty list writes nothing.
		/// </summary>
		private readonly List<ActivityHolidayOpenResponse.ActivityInfo> _openIds = new List<ActivityHolidayOpenResponse.ActivityInfo>();
		[ProtoMember(1, Name=@"openIds", DataFormat = DataFormat.Default)]
		public List<ActivityHolidayOpenResponse.ActivityInfo> openIds
		{
			get { return _openIds; }
		}
		
		private int _banTime;
		/// <summary>
		/// It is optional with a default of 0, so a value of 0 is not written and a reader cannot
		/// tell 0 from absent. TwosComplement is a plain varint: 5 takes one byte, while any
		/// negative value takes ten.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"banTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int banTime
		{
			get { return _banTime; }
			set { _banTime = value; }
		}


		/// <summary>
		/// The initializer matches the DefaultValue, so an untouched instance writes nothing for
		/// tag 3. A non-empty string is written as a length prefix followed by its UTF-8 bytes.
		/// </summary>
		private string _BanReason = "";
		[ProtoMember(3, IsRequired = false, Name=@"BanReason", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BanReason
		{
			get { return _BanReason; }
			set { _BanReason = value; }
		}
		/// <summary>
		/// Holds the bytes of any tag this class does not declare, so they can be written back out
		/// unchanged. It stays null until the serializer first asks for it.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible. The Extensible helper creates the store on demand when createIfMissing is
		/// true; otherwise it returns the current value, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
			/// <summary>
			/// One entry of openIds. It is a separate message with its own tags, so its tag 1 does
			/// not clash with the outer class's tag 1.
			/// </summary>
			[System.Serializable, ProtoContract(Name=@"ActivityInfo")]
			public class ActivityInfo : IExtensible
			{
				private int _id;
				/// <summary>
				/// Required, so it is written on every serialize even when it is 0, unlike the
				/// optional int fields that are dropped at their default.
				/// </summary>
				[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
				public int id
				{
					get { return _id; }
					set { _id = value; }
				}
				
				/// <summary>
				/// No packing is requested, so each element carries its own key. For example, [3,
				/// 7] becomes key 0x10, 3, key 0x10, 7, which is four bytes in total.
				/// </summary>
				private readonly List<int> _finishId = new List<int>();
				[ProtoMember(2, Name=@"finishId", DataFormat = DataFormat.TwosComplement)]
				public List<int> finishId
				{
					get { return _finishId; }
				}
				
				/// <summary>
				/// Required and 64-bit, so it is always written and holds values beyond int range;
				/// a large value can take up to ten varint bytes.
				/// </summary>
				private long _startTime;
				[ProtoMember(3, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
				public long startTime
				{
					get { return _startTime; }
					set { _startTime = value; }
				}
				
				/// <summary>
				/// Always written, like startTime. Nothing in this class checks that it is not
				/// earlier than startTime.
				/// </summary>
				private long _endTime;
				[ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
				public long endTime
				{
					get { return _endTime; }
					set { _endTime = value; }
				}
				
				/// <summary>
				/// Encoded like finishId: one keyed varint per element under tag 5, and nothing at
				/// all when the list is empty.
				/// </summary>
				private readonly List<int> _levelId = new List<int>();
				[ProtoMember(5, Name=@"levelId", DataFormat = DataFormat.TwosComplement)]
				public List<int> levelId
				{
					get { return _levelId; }
				}
				
				private int _fiestaType;
				/// <summary>
				/// Optional with default 0, so 0 is omitted. A reader given no tag 6 leaves the
				/// field at 0.
				/// </summary>
				[ProtoMember(6, IsRequired = false, Name=@"fiestaType", DataFormat = DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int fiestaType
				{
					get { return _fiestaType; }
					set { _fiestaType = value; }
				}

				/// <summary>
				/// Shares the JackpotData element type with shopInfo and bossShopInfo. Only the tag
				/// (7, 9 or 10) tells the three lists apart, so moving an entry between lists
				/// changes its meaning but not its bytes.
				/// </summary>
				private readonly List<ActivityHolidayOpenResponse.JackpotData> _jackpotDatas = new List<ActivityHolidayOpenResponse.JackpotData>();
				[ProtoMember(7, Name=@"jackpotDatas", DataFormat = DataFormat.Default)]
				public List<ActivityHolidayOpenResponse.JackpotData> jackpotDatas
				{
					get { return _jackpotDatas; }
				}

				/// <summary>
				/// A repeated int under tag 8, written one keyed varint per element like finishId.
				/// </summary>
				private readonly List<int> _scoreRewards = new List<int>();
				[ProtoMember(8, Name=@"scoreRewards", DataFormat = DataFormat.TwosComplement)]
				public List<int> scoreRewards
				{
					get { return _scoreRewards; }
				}

				/// <summary>
				/// JackpotData entries under tag 9; each element is a length-prefixed sub-message.
				/// </summary>
				private readonly List<ActivityHolidayOpenResponse.JackpotData> _shopInfo = new List<ActivityHolidayOpenResponse.JackpotData>();
				[ProtoMember(9, Name=@"shopInfo", DataFormat = DataFormat.Default)]
				public List<ActivityHolidayOpenResponse.JackpotData> shopInfo
				{
					get { return _shopInfo; }
				}

				/// <summary>
				/// JackpotData entries under tag 10, read into this list exactly as shopInfo is
				/// read into its own.
				/// </summary>
				private readonly List<ActivityHolidayOpenResponse.JackpotData> _bossShopInfo = new List<ActivityHolidayOpenResponse.JackpotData>();
				[ProtoMember(10, Name=@"bossShopInfo", DataFormat = DataFormat.Default)]
				public List<ActivityHolidayOpenResponse.JackpotData> bossShopInfo
				{
					get { return _bossShopInfo; }
				}
				
				private int _buyTime;
				/// <summary>
				/// Optional; 0 is neither written nor distinguishable from absent on read.
				/// </summary>
				[ProtoMember(11, IsRequired = false, Name=@"buyTime", DataFormat = DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int buyTime
				{
					get { return _buyTime; }
					set { _buyTime = value; }
				}

				private int _ticketUseTime;
				/// <summary>
				/// Optional like buyTime, so 0 is omitted and an absent tag 12 reads as 0.
				/// </summary>
				[ProtoMember(12, IsRequired = false, Name=@"ticketUseTime", DataFormat = DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int ticketUseTime
				{
					get { return _ticketUseTime; }
					set { _ticketUseTime = value; }
				}
				
				/// <summary>
				/// Kept per ActivityInfo instance and separate from the outer message's store, so
				/// unknown tags inside an entry stay with that entry.
				/// </summary>
				private IExtension extensionObject;
				
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				}
				
			/// <summary>
			/// Both fields are optional with default 0. An element with id 0 and count 0 still
			/// appears in its list as a key and a zero length byte, and it reads back as an entry
			/// with both fields at 0.
			/// </summary>
			[Serializable, ProtoContract(Name = @"JackpotData")]
			public class JackpotData : IExtensible
			{
				private int _id;
				[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int id
				{
					get { return _id; }
					set { _id = value; }
				}
				private int _count;
				[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int count
				{
					get { return _count; }
					set { _count = value; }
				}

				private IExtension extensionObject;
				
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				}
			}

				/// <summary>
				/// The closing brace above ends ActivityHolidayOpenResponse, so this class and all
				/// the ones after it sit directly in the namespace, not nested.
				/// </summary>
				[Serializable, ProtoContract(Name=@"ActivityHolidayRandomRequest")]
				public class ActivityHolidayRandomRequest : IExtensible
				{
					private int _activityId;
					/// <summary>
					/// Both of this message's fields are required, so even activityId 0 and count 0
					/// are written.
					/// </summary>
					[ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = DataFormat.TwosComplement)]
					public int activityId
					{
						get { return _activityId; }
						set { _activityId = value; }
					}
					
					private int _count;
					/// <summary>
					/// No range check. A negative count is accepted and encoded as a ten-byte
					/// varint.
					/// </summary>
					[ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
					public int count
					{
						get { return _count; }
						set { _count = value; }
					}

					private IExtension extensionObject;

					IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				}

				/// <summary>
				/// Carries a single required field, so every serialized instance has at least the
				/// tag-1 key and one varint.
				/// </summary>
				[Serializable, ProtoContract(Name=@"ActivityHolidayChangeJackpotRequest")]
				public class ActivityHolidayChangeJackpotRequest : IExtensible
				{
					private int _activityId;
					[ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = DataFormat.TwosComplement)]
					public int activityId
					{
						get { return _activityId; }
						set { _activityId = value; }
					}
					private IExtension extensionObject;

					IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				}

			    /// <summary>
			    /// The id is optional with default 0, so an instance with id 0 serializes to an
			    /// empty body.
			    /// </summary>
			    [System.Serializable, ProtoContract(Name=@"ActivityHolidayChangeJackpotResponse")]
			    public class ActivityHolidayChangeJackpotResponse : IExtensible
			    {
			        private int _id;
			        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int id
			        {
			            get { return _id; }
			            set { _id = value; }
			        }
			        private IExtension extensionObject;

			        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			    }

				/// <summary>
				/// Tags start at 2 and skip 5. A peer sending tag 1 or 5 has those bytes kept in
				/// the extension object rather than failing the read, so giving a new member tag 1
				/// or 5 would change how such input is read.
				/// </summary>
				[System.Serializable, ProtoContract(Name=@"ActivityHolidayFightStartRequest")]
				public class ActivityHolidayFightStartRequest : IExtensible
				{
				    private int _fightId;
				    /// <summary>
				    /// Required, as is levelId at tag 3; both are written even when 0.
				    /// </summary>
				    [ProtoMember(2, IsRequired = true, Name=@"fightId", DataFormat = DataFormat.TwosComplement)]
				    public int fightId
				    {
				        get { return _fightId; }
				        set { _fightId = value; }
				    }

				    private int _levelId;
				    [ProtoMember(3, IsRequired = true, Name=@"levelId", DataFormat = DataFormat.TwosComplement)]
				    public int levelId
				    {
				        get { return _levelId; }
				        set { _levelId = value; }
				    }

				    private int _teamPoseId;
				    /// <summary>
				    /// Optional with default 0, so a value of 0 is omitted from the output.
				    /// </summary>
				    [ProtoMember(4, IsRequired = false, Name=@"teamPoseId", DataFormat = DataFormat.TwosComplement)]
				    [global::System.ComponentModel.DefaultValue(default(int))]
				    public int teamPoseId
				    {
				        get { return _teamPoseId; }
				        set { _teamPoseId = value; }
				    }

				    /// <summary>
				    /// Defaults to null, and null is not written. When tag 6 is absent the reader
				    /// leaves it null, so code using enemyInfo has to handle null. The type is
				    /// StartFightRequest's nested EnemyInfo, so its layout follows that contract.
				    /// </summary>
				    private StartFightRequest.EnemyInfo _enemyInfo = null;
				    [ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = DataFormat.Default)]
				    [System.ComponentModel.DefaultValue(null)]
				    public StartFightRequest.EnemyInfo enemyInfo
				    {
				        get { return _enemyInfo; }
				        set { _enemyInfo = value; }
				    }
				    private IExtension extensionObject;

				    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				}

						  /// <summary>
						  /// Holds only two lists under tags 1 and 2. An instance with both lists
						  /// empty serializes to zero bytes.
						  /// </summary>
						  [System.Serializable, ProtoContract(Name=@"ActivityHolidayFightStartResponse")]
						  public class ActivityHolidayFightStartResponse : IExtensible
						  {
						    /// <summary>
						    /// Elements are ArenaChallengeResponse.ArenaMemberInfo, so the bytes of
						    /// each entry follow that nested contract's tags. The list is filled in
						    /// place on read.
						    /// </summary>
						    private readonly System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
						    [ProtoMember(1, Name=@"figthList", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
						    {
						      get { return _figthList; }
						    }
						  
						    /// <summary>
						    /// Uses StartFightRequest.TeamPos entries, each written as its own
						    /// length-prefixed sub-message under tag 2.
						    /// </summary>
						    private readonly System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new System.Collections.Generic.List<StartFightRequest.TeamPos>();
						    [ProtoMember(2, Name=@"teamPos", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos
						    {
						      get { return _teamPos; }
						    }
						    private IExtension extensionObject;

						    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						  }

						  /// <summary>
						  /// Mixes required fields (result, speed and holidayId, always written)
						  /// with optional ones that are dropped at their zero, empty-string or
						  /// null defaults.
						  /// </summary>
						  [System.Serializable, ProtoContract(Name=@"ActivityHolidayFightEndRequest")]
						  public class ActivityHolidayFightEndRequest : IExtensible
						  {
						    private int _result;
						    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
						    public int result
						    {
						      get { return _result; }
						      set { _result = value; }
						    }
						  
						    /// <summary>
						    /// Repeated sub-messages of EndFightRequest.TeamPosUserNum under tag 2,
						    /// appended to this readonly list on read.
						    /// </summary>
						    private readonly System.Collections.Generic.List<EndFightRequest.TeamPosUserNum> _TeamPosUserNum = new System.Collections.Generic.List<EndFightRequest.TeamPosUserNum>();
						    [ProtoMember(2, Name=@"TeamPosUserNum", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<EndFightRequest.TeamPosUserNum> TeamPosUserNum
						    {
						      get { return _TeamPosUserNum; }
						    }
						  
						    /// <summary>
						    /// The explicit default(int) initializer gives the same 0 an unset int
						    /// field already has, and it matches the DefaultValue, so an untouched
						    /// soulNum is omitted.
						    /// </summary>
						    private int _soulNum = default(int);
						    [ProtoMember(3, IsRequired = false, Name=@"soulNum", DataFormat = DataFormat.TwosComplement)]
						    [global::System.ComponentModel.DefaultValue(default(int))]
						    public int soulNum
						    {
						      get { return _soulNum; }
						      set { _soulNum = value; }
						    }

						    private int _speed;
						    /// <summary>
						    /// Required, so it is always emitted, including at 0.
						    /// </summary>
						    [ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = DataFormat.TwosComplement)]
						    public int speed
						    {
						      get { return _speed; }
						      set { _speed = value; }
						    }

						    private int _costTime = default(int);
						    [ProtoMember(5, IsRequired = false, Name=@"costTime", DataFormat = DataFormat.TwosComplement)]
						    [global::System.ComponentModel.DefaultValue(default(int))]
						    public int costTime
						    {
						      get { return _costTime; }
						      set { _costTime = value; }
						    }

						    private int _automatic = default(int);
						    [ProtoMember(6, IsRequired = false, Name=@"automatic", DataFormat = DataFormat.TwosComplement)]
						    [global::System.ComponentModel.DefaultValue(default(int))]
						    public int automatic
						    {
						      get { return _automatic; }
						      set { _automatic = value; }
						    }
						  
						    private int _holidayId;
						    /// <summary>
						    /// Required here at tag 7, while the response's holidayId is optional
						    /// at tag 2, so the two sides encode 0 differently.
						    /// </summary>
						    [ProtoMember(7, IsRequired = true, Name=@"holidayId", DataFormat = DataFormat.TwosComplement)]
						    public int holidayId
						    {
						      get { return _holidayId; }
						      set { _holidayId = value; }
						    }

						    /// <summary>
						    /// Tags 8 to 15 are all nested messages that default to null, and a
						    /// null one is skipped. Assigning even an empty instance writes a key
						    /// and a zero length, so a reader then gets a non-null object instead
						    /// of null.
						    /// </summary>
						    private EndFightRequest.SkillUse _skillUse = null;
						    [ProtoMember(8, IsRequired = false, Name=@"skillUse", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.SkillUse skillUse
						    {
						      get { return _skillUse; }
						      set { _skillUse = value; }
						    }
						  
						    private EndFightRequest.ActiveSkill _activeSkill = null;
						    [ProtoMember(9, IsRequired = false, Name=@"activeSkill", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.ActiveSkill activeSkill
						    {
						      get { return _activeSkill; }
						      set { _activeSkill = value; }
						    }
						  
						    private EndFightRequest.OrdinarySkill _ordinarySkill = null;
						    [ProtoMember(10, IsRequired = false, Name=@"ordinarySkill", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.OrdinarySkill ordinarySkill
						    {
						      get { return _ordinarySkill; }
						      set { _ordinarySkill = value; }
						    }
						  
						    private EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
						    [ProtoMember(11, IsRequired = false, Name=@"ordinaryAttack", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.OrdinaryAttack ordinaryAttack
						    {
						      get { return _ordinaryAttack; }
						      set { _ordinaryAttack = value; }
						    }
						  
						    private EndFightRequest.Summoned _summoned = null;
						    [ProtoMember(12, IsRequired = false, Name=@"summoned", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.Summoned summoned
						    {
						      get { return _summoned; }
						      set { _summoned = value; }
						    }
						  
						    private EndFightRequest.Treatment _treatment = null;
						    [ProtoMember(13, IsRequired = false, Name=@"treatment", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.Treatment treatment
						    {
						      get { return _treatment; }
						      set { _treatment = value; }
						    }
						  
						    private EndFightRequest.BossAndEnemy _bossAndEnemy = null;
						    [ProtoMember(14, IsRequired = false, Name=@"bossAndEnemy", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.BossAndEnemy bossAndEnemy
						    {
						      get { return _bossAndEnemy; }
						      set { _bossAndEnemy = value; }
						    }
						  
						    private EndFightRequest.PVPInfo _pvpInfo = null;
						    [ProtoMember(15, IsRequired = false, Name=@"pvpInfo", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue(null)]
						    public EndFightRequest.PVPInfo pvpInfo
						    {
						      get { return _pvpInfo; }
						      set { _pvpInfo = value; }
						    }

						    /// <summary>
						    /// ClientVersion, UserIP and fightMsg all start as the empty string
						    /// that their DefaultValue names, so they are written only once given
						    /// non-empty text.
						    /// </summary>
						    private string _ClientVersion = "";
						    [ProtoMember(16, IsRequired = false, Name=@"ClientVersion", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue("")]
						    public string ClientVersion
						    {
						      get { return _ClientVersion; }
						      set { _ClientVersion = value; }
						    }
						  
						    private string _UserIP = "";
						    [ProtoMember(17, IsRequired = false, Name=@"UserIP", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue("")]
						    public string UserIP
						    {
						      get { return _UserIP; }
						      set { _UserIP = value; }
						    }

						    private int _sumCostTime;
						    /// <summary>
						    /// Optional with default 0, so 0 is not written; it is separate from
						    /// costTime at tag 5.
						    /// </summary>
						    [ProtoMember(18, IsRequired = false, Name=@"sumCostTime", DataFormat = DataFormat.TwosComplement)]
						    [global::System.ComponentModel.DefaultValue(default(int))]
						    public int sumCostTime
						    {
						      get { return _sumCostTime; }
						      set { _sumCostTime = value; }
						    }

						    private string _fightMsg = "";
						    [ProtoMember(19, IsRequired = false, Name=@"fightMsg", DataFormat = DataFormat.Default)]
						    [global::System.ComponentModel.DefaultValue("")]
						    public string fightMsg
						    {
						      get { return _fightMsg; }
						      set { _fightMsg = value; }
						    }

						    private long _bossDamage;
						    /// <summary>
						    /// A 64-bit optional field whose default(long) 0 is omitted, so any
						    /// non-zero damage beyond int range still fits.
						    /// </summary>
						    [ProtoMember(20, IsRequired = false, Name=@"bossDamage", DataFormat = DataFormat.TwosComplement)]
						    [global::System.ComponentModel.DefaultValue(default(long))]
						    public long bossDamage
						    {
						      get { return _bossDamage; }
						      set { _bossDamage = value; }
						    }
						    private IExtension extensionObject;

						    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						  }

						  /// <summary>
						  /// Its holidayId at tag 2 is optional, so a response with holidayId 0 and
						  /// no items serializes to zero bytes.
						  /// </summary>
						  [System.Serializable, ProtoContract(Name=@"ActivityHolidayFightEndResponse")]
						  public class ActivityHolidayFightEndResponse : IExtensible
						  {
						    /// <summary>
						    /// Entries of BagUpdateIndication.Item, so each element's bytes follow
						    /// that nested contract's layout.
						    /// </summary>
						    private readonly System.Collections.Generic.List<BagUpdateIndication.Item> _items = new System.Collections.Generic.List<BagUpdateIndication.Item>();
						    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<BagUpdateIndication.Item> items
						    {
						      get { return _items; }
						    }

						    private int _holidayId;
						    [ProtoMember(2, IsRequired = false, Name=@"holidayId", DataFormat = DataFormat.TwosComplement)]
						    [global::System.ComponentModel.DefaultValue(default(int))]
						    public int holidayId
						    {
						      get { return _holidayId; }
						      set { _holidayId = value; }
						    }
						    private IExtension extensionObject;

						    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						  }

						  /// <summary>
						  /// Both fields are required, so page 0 and activityId 0 are still sent.
						  /// </summary>
						  [System.Serializable, ProtoContract(Name=@"ActivityHeroDevelopRankRequest")]
						  public class ActivityHeroDevelopRankRequest : IExtensible
						  {
						      private int _page;
						      /// <summary>
						      /// No bounds are checked here, so any int, including 0 or a negative
						      /// value, is serialized as given.
						      /// </summary>
						      [ProtoMember(1, IsRequired = true, Name=@"page", DataFormat = DataFormat.TwosComplement)]
						      public int page
						      {
						          get { return _page; }
						          set { _page = value; }
						      }

						      private int _activityId;
						      [ProtoMember(2, IsRequired = true, Name=@"activityId", DataFormat = DataFormat.TwosComplement)]
						      public int activityId
						      {
						          get { return _activityId; }
						          set { _activityId = value; }
						      }
						      private IExtension extensionObject;

						      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						  }

						  /// <summary>
						  /// The list under tag 1 comes with the caller's own summary fields. Tag 4
						  /// is unused, so input carrying tag 4 lands in the extension object.
						  /// </summary>
						  [System.Serializable, ProtoContract(Name=@"ActivityHeroDevelopRankResponse")]
						  public class ActivityHeroDevelopRankResponse : IExtensible
						  {
						      private readonly System.Collections.Generic.List<ActivityHeroDevelopRankResponse.Rank> _rank = new System.Collections.Generic.List<ActivityHeroDevelopRankResponse.Rank>();
						      [ProtoMember(1, Name=@"rank", DataFormat = DataFormat.Default)]
						      public System.Collections.Generic.List<ActivityHeroDevelopRankResponse.Rank> rank
						      {
						          get { return _rank; }
						      }

						      private float _myRank;
						      /// <summary>
						      /// FixedSize on a float always takes four bytes, whatever the value.
						      /// A float holds whole numbers exactly only up to 16777216, so
						      /// 16777217 stored here reads back as 16777216.
						      /// </summary>
						      [ProtoMember(2, IsRequired = true, Name=@"myRank", DataFormat = DataFormat.FixedSize)]
						      public float myRank
						      {
						          get { return _myRank; }
						          set { _myRank = value; }
						      }

						      private int _heroLevel;
						      /// <summary>
						      /// Required, as is score at tag 5; both are always written on this
						      /// outer message.
						      /// </summary>
						      [ProtoMember(3, IsRequired = true, Name=@"heroLevel", DataFormat = DataFormat.TwosComplement)]
						      public int heroLevel
						      {
						          get { return _heroLevel; }
						          set { _heroLevel = value; }
						      }

						      private int _score;
						      [ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
						      public int score
						      {
						          get { return _score; }
						          set { _score = value; }
						      }
						      private IExtension extensionObject;

						      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						      /// <summary>
						      /// Every one of the nine fields is required, so each entry writes all
						      /// nine keys even when values are 0. Here rank is an int, unlike the
						      /// float myRank on the outer message.
						      /// </summary>
						      [System.Serializable, ProtoContract(Name=@"Rank")]
						      public class Rank : IExtensible
						      {
						          private int _rank;
						          [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
						          public int rank
						          {
						              get { return _rank; }
						              set { _rank = value; }
						          }

						          private int _score;
						          [ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
						          public int score
						          {
						              get { return _score; }
						              set { _score = value; }
						          }
						  
						          private int _uid;
						          [ProtoMember(3, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
						          public int uid
						          {
						              get { return _uid; }
						              set { _uid = value; }
						          }

						          private int _level;
						          [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
						          public int level
						          {
						              get { return _level; }
						              set { _level = value; }
						          }
						  
						          private string _name;
						          /// <summary>
						          /// Has no initializer, so it starts as null, unlike the strings
						          /// elsewhere in this file that start as the empty string.
						          /// </summary>
						          [ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
						          public string name
						          {
						              get { return _name; }
						              set { _name = value; }
						          }

						          private int _head;
						          [ProtoMember(6, IsRequired = true, Name=@"head", DataFormat = DataFormat.TwosComplement)]
						          public int head
						          {
						              get { return _head; }
						              set { _head = value; }
						          }

						          private int _headFrame;
						          [ProtoMember(7, IsRequired = true, Name=@"headFrame", DataFormat = DataFormat.TwosComplement)]
						          public int headFrame
						          {
						              get { return _headFrame; }
						              set { _headFrame = value; }
						          }

						          private int _heroLevel;
						          [ProtoMember(8, IsRequired = true, Name=@"heroLevel", DataFormat = DataFormat.TwosComplement)]
						          public int heroLevel
						          {
						              get { return _heroLevel; }
						              set { _heroLevel = value; }
						          }

						          private int _heroWakeUp;
						          [ProtoMember(9, IsRequired = true, Name=@"heroWakeUp", DataFormat = DataFormat.TwosComplement)]
						          public int heroWakeUp
						          {
						              get { return _heroWakeUp; }
						              set { _heroWakeUp = value; }
						          }
						          private IExtension extensionObject;

						          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						      }
						        
						  }

						  /// <summary>
						  /// Its lists match the fight-start response's figthList and teamPos, but
						  /// shifted to tags 2 and 3, with activityType at tag 1. The bytes of one
						  /// message therefore do not read as the other.
						  /// </summary>
						  [System.Serializable, ProtoContract(Name=@"ActivityHeroCopyStartFightResponse")]
						  public class ActivityHeroCopyStartFightResponse : IExtensible
						  {
						    
						    private int _activityType;
						    [ProtoMember(1, IsRequired = true, Name=@"activityType", DataFormat = DataFormat.TwosComplement)]
						    public int activityType
						    {
						      get { return _activityType; }
						      set { _activityType = value; }
						    }
						  
						    private readonly System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
						    [ProtoMember(2, Name=@"figthList", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
						    {
						      get { return _figthList; }
						    }
						  
						    private readonly System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new System.Collections.Generic.List<StartFightRequest.TeamPos>();
						    [ProtoMember(3, Name=@"teamPos", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos
						    {
						      get { return _teamPos; }
						    }
						  
						    /// <summary>
						    /// StartFightResponse.Reward entries under tag 4, appended on read and
						    /// omitted entirely when the list is empty.
						    /// </summary>
						    private readonly System.Collections.Generic.List<StartFightResponse.Reward> _dropReward = new System.Collections.Generic.List<StartFightResponse.Reward>();
						    [ProtoMember(4, Name=@"dropReward", DataFormat = DataFormat.Default)]
						    public System.Collections.Generic.List<StartFightResponse.Reward> dropReward
						    {
						      get { return _dropReward; }
						    }
						    private IExtension extensionObject;

						    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
						      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						  } 

}
