/*
 * Holds a player-info reply as a protobuf-net message. It has scalar counters and flags, two
 * optional sub-messages and three repeated lists, each tied to a fixed field number. On write,
 * protobuf-net walks the ProtoMember-tagged properties. On read, it sets the settable properties
 * and appends into the getter-only lists. The nested PersonalInfo, AutomaticCombat and
 * HeroFamilyWakeUp types give the shapes of the sub-message and list elements. Each type keeps its
 * own extension store, so fields it does not declare can be carried through a read-then-write
 * round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetPlayerInfoResponse")]
	public partial class GetPlayerInfoResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The constructor leaves every field at its initializer, so a fresh instance equals an
		/// empty message: null sub-messages, empty lists, zeros, false and empty strings.
		/// </summary>
		public GetPlayerInfoResponse() {}
		
		/// <summary>
		/// Null means absent. With IsRequired false and a null default, nothing is written for
		/// field 1 until a value is assigned. A reader that gets no field 1 leaves this null, so
		/// callers must check for null before using it.
		/// </summary>
		private PlayerInfoIndication _playerInfoIndication = null;
		/// <summary>
		/// The number in ProtoMember is the wire identity, not the property name or its position.
		/// Renumbering breaks compatibility with peers that use the same message, while renaming
		/// the property does not affect the binary form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PlayerInfoIndication playerInfoIndication
		{
			get { return _playerInfoIndication; }
			set { _playerInfoIndication = value; }
		}
		/// <summary>
		/// Like playerInfoIndication, this stays null unless field 2 arrives. When present, it is
		/// written as a length-prefixed PersonalInfo sub-message.
		/// </summary>
		private PersonalInfo _personalInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"personalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PersonalInfo personalInfo
		{
			get { return _personalInfo; }
			set { _personalInfo = value; }
		}
		/// <summary>
		/// The list has no setter, so deserialization adds each incoming element to this existing
		/// instance. Reading into an already-filled object therefore appends rather than replaces.
		/// Elements are written as separate field-3 entries in list order, and an empty list writes
		/// nothing.
		/// </summary>
		private readonly List<AutomaticCombat> _automaticCombats = new List<AutomaticCombat>();
		[global::ProtoBuf.ProtoMember(3, Name=@"automaticCombats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<AutomaticCombat> automaticCombats
		{
			get { return _automaticCombats; }
		}
	
		/// <summary>
		/// DefaultValue matches the initializer, so a 0 here is not written at all. The reader then
		/// keeps its own initial 0, which makes "sent as zero" and "not sent" the same. Nonzero
		/// values go out as a varint after the tag. For example, 3 in field 4 becomes the bytes
		/// 0x20 0x03, while any negative value takes ten bytes.
		/// </summary>
		private int _dayBuyGoldCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dayBuyGoldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayBuyGoldCount
		{
			get { return _dayBuyGoldCount; }
			set { _dayBuyGoldCount = value; }
		}
		/// <summary>
		/// This follows the same omit-when-zero rule as dayBuyGoldCount. No range is enforced by
		/// the setter.
		/// </summary>
		private int _dayBuyStamiaCount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dayBuyStamiaCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayBuyStamiaCount
		{
			get { return _dayBuyStamiaCount; }
			set { _dayBuyStamiaCount = value; }
		}
		private int _assistAddFriendHeart = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"assistAddFriendHeart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int assistAddFriendHeart
		{
			get { return _assistAddFriendHeart; }
			set { _assistAddFriendHeart = value; }
		}
		/// <summary>
		/// This is a plain 32-bit int with no unit or range checked here. Zero is omitted from the
		/// wire.
		/// </summary>
		private int _drawTime = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"drawTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int drawTime
		{
			get { return _drawTime; }
			set { _drawTime = value; }
		}
		/// <summary>
		/// Any int value is passed through unchanged. This code defines no set of allowed states.
		/// </summary>
		private int _drawState = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"drawState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int drawState
		{
			get { return _drawState; }
			set { _drawState = value; }
		}
		/// <summary>
		/// Empty string is the default, so an empty value is omitted. A non-empty one is written as
		/// length-prefixed UTF-8 under field 9.
		/// </summary>
		private string _selfSigna = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"selfSigna", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string selfSigna
		{
			get { return _selfSigna; }
			set { _selfSigna = value; }
		}
		/// <summary>
		/// Another omit-when-zero counter, independent of dayBuyGoldCount and dayBuyStamiaCount.
		/// Nothing here links the three.
		/// </summary>
		private int _dayBuyChallangeCount = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dayBuyChallangeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayBuyChallangeCount
		{
			get { return _dayBuyChallangeCount; }
			set { _dayBuyChallangeCount = value; }
		}
		/// <summary>
		/// Bools use the default varint format. True is written as 1 under field 11, and false is
		/// omitted because it equals the default.
		/// </summary>
		private bool _openCarnical = default(bool);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"openCarnical", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool openCarnical
		{
			get { return _openCarnical; }
			set { _openCarnical = value; }
		}
		/// <summary>
		/// Follows the same rule as openCarnical: only true reaches the wire, so a reader sees
		/// false whenever field 12 is missing.
		/// </summary>
		private bool _firstLogin = default(bool);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"firstLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool firstLogin
		{
			get { return _firstLogin; }
			set { _firstLogin = value; }
		}
		private int _weekShareCount = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"weekShareCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int weekShareCount
		{
			get { return _weekShareCount; }
			set { _weekShareCount = value; }
		}
		/// <summary>
		/// This repeated int field is not packed, because IsPacked is not set, so each value gets
		/// its own field-14 tag. For example, [5, 7] becomes 0x70 0x05 0x70 0x07. Order and
		/// duplicates are kept as given.
		/// </summary>
		private readonly List<int> _voiceIds = new List<int>();
		[global::ProtoBuf.ProtoMember(14, Name=@"voiceIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> voiceIds
		{
			get { return _voiceIds; }
		}
	
		/// <summary>
		/// The field is typed as int, so any integer passes through unchanged rather than being
		/// limited to 0 and 1. Zero is omitted like the other defaults.
		/// </summary>
		private int _isResetFamilyWakeUp = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isResetFamilyWakeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int isResetFamilyWakeUp
		{
			get { return _isResetFamilyWakeUp; }
			set { _isResetFamilyWakeUp = value; }
		}
		/// <summary>
		/// Each element is written as its own length-prefixed HeroFamilyWakeUp sub-message under
		/// field 16. Like the other getter-only lists, it is appended to on read.
		/// </summary>
		private readonly List<HeroFamilyWakeUp> _heroFamilyWakeUp = new List<HeroFamilyWakeUp>();
		[global::ProtoBuf.ProtoMember(16, Name=@"heroFamilyWakeUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HeroFamilyWakeUp> heroFamilyWakeUp
		{
			get { return _heroFamilyWakeUp; }
		}
	
		/// <summary>
		/// Only true is written. A missing field 17 reads back as false.
		/// </summary>
		private bool _isRecall = default(bool);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"isRecall", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isRecall
		{
			get { return _isRecall; }
			set { _isRecall = value; }
		}
		/// <summary>
		/// Lazily holds data for field numbers this class does not declare. It stays null until
		/// GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
	
		[global::System.Serializable, ProtoContract(Name=@"PersonalInfo")]
		public partial class PersonalInfo : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// PersonalInfo travels inside field 2 of the outer message as a length-delimited
			/// sub-message. Its field numbers 1 to 20 are scoped to it and do not clash with the
			/// outer numbers.
			/// </summary>
			public PersonalInfo() {}
			
			/// <summary>
			/// Carried as a raw int. This code attaches no meaning to particular values, and 0 is
			/// omitted from the wire.
			/// </summary>
			private int _sex = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int sex
			{
				get { return _sex; }
				set { _sex = value; }
			}
			/// <summary>
			/// An empty string is not written. Any non-empty value is sent as UTF-8 text.
			/// </summary>
			private string _family = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"family", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string family
			{
				get { return _family; }
				set { _family = value; }
			}
			private int _rank = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int rank
			{
				get { return _rank; }
				set { _rank = value; }
			}
			private string _icon = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string icon
			{
				get { return _icon; }
				set { _icon = value; }
			}
			/// <summary>
			/// Nothing here ties bestRank to rank or bestIcon to icon. They are independent fields
			/// filled by whoever builds the message.
			/// </summary>
			private int _bestRank = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int bestRank
			{
				get { return _bestRank; }
				set { _bestRank = value; }
			}
			private string _bestIcon = "";
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bestIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string bestIcon
			{
				get { return _bestIcon; }
				set { _bestIcon = value; }
			}
			/// <summary>
			/// wins and loses are separate counters. No total or ratio is derived from them in this
			/// type.
			/// </summary>
			private int _wins = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"wins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int wins
			{
				get { return _wins; }
				set { _wins = value; }
			}
			private int _loses = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"loses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int loses
			{
				get { return _loses; }
				set { _loses = value; }
			}
			private int _lucky = default(int);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int lucky
			{
				get { return _lucky; }
				set { _lucky = value; }
			}
			private int _good = default(int);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"good", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int good
			{
				get { return _good; }
				set { _good = value; }
			}
			private int _negative = default(int);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"negative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int negative
			{
				get { return _negative; }
				set { _negative = value; }
			}
			/// <summary>
			/// Held and sent as a plain int. No set of allowed values is enforced here.
			/// </summary>
			private int _qq_member_type = default(int);
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"qq_member_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int qq_member_type
			{
				get { return _qq_member_type; }
				set { _qq_member_type = value; }
			}
			private bool _is_login_privilege = default(bool);
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"is_login_privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(default(bool))]
			public bool is_login_privilege
			{
				get { return _is_login_privilege; }
				set { _is_login_privilege = value; }
			}
			private bool _is_friend = default(bool);
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"is_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(default(bool))]
			public bool is_friend
			{
				get { return _is_friend; }
				set { _is_friend = value; }
			}
			/// <summary>
			/// inviteCode and selfInviteCode are independent strings. Each is omitted when empty.
			/// </summary>
			private string _inviteCode = "";
			[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string inviteCode
			{
				get { return _inviteCode; }
				set { _inviteCode = value; }
			}
			private string _selfInviteCode = "";
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"selfInviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string selfInviteCode
			{
				get { return _selfInviteCode; }
				set { _selfInviteCode = value; }
			}
			private string _arenaIcon = "";
			[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"arenaIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string arenaIcon
			{
				get { return _arenaIcon; }
				set { _arenaIcon = value; }
			}
			private int _callTimes = default(int);
			[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"callTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int callTimes
			{
				get { return _callTimes; }
				set { _callTimes = value; }
			}
			private int _teamAttackId = default(int);
			[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"teamAttackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int teamAttackId
			{
				get { return _teamAttackId; }
				set { _teamAttackId = value; }
			}
			/// <summary>
			/// Stored as a 32-bit int, unlike serverTime in GetServerNowTimeResponse, which uses
			/// long. A negative value would cost ten bytes on the wire.
			/// </summary>
			private int _currSeasonStartTime = default(int);
			[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"currSeasonStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int currSeasonStartTime
			{
				get { return _currSeasonStartTime; }
				set { _currSeasonStartTime = value; }
			}
			private IExtension extensionObject;
			/// <summary>
			/// Explicit interface implementation, reachable only through IExtensible.
			/// Extensible.GetExtensionObject creates the backing store only when createIfMissing is
			/// true; otherwise it returns the current value, which may be null.
			/// </summary>
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		[global::System.Serializable, ProtoContract(Name=@"AutomaticCombat")]
		public partial class AutomaticCombat : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// AutomaticCombat is the element type of the outer automaticCombats list. It carries
			/// two ints, both omitted when zero, so an all-zero element is an empty sub-message.
			/// </summary>
			public AutomaticCombat() {}
			
			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private int _automatic = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int automatic
			{
				get { return _automatic; }
				set { _automatic = value; }
			}
			private IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		[global::System.Serializable, ProtoContract(Name=@"HeroFamilyWakeUp")]
		public partial class HeroFamilyWakeUp : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// HeroFamilyWakeUp is the element type of heroFamilyWakeUp. An element with id 0 and
			/// level 0 serializes as an empty sub-message but still counts as one list entry.
			/// </summary>
			public HeroFamilyWakeUp() {}
			
			private int _id = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _level = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			private IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		/// <summary>
		/// The outer message's own extension store, separate from the ones each nested type keeps.
		/// It is created on demand only when createIfMissing is true.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
