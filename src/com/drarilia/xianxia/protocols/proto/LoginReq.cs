/*
 * Defines protobuf-net message contracts for a login request, its response and a gift notice that
 * holds a list of nested gift entries. None of the classes has logic of its own. protobuf-net
 * reads the ProtoContract and ProtoMember attributes to map each property to a numbered wire
 * field, and it goes through the getters and setters when writing and reading. Each class also
 * keeps an extension slot that holds incoming fields it does not declare. No property depends on
 * another, so callers may set them in any order before serializing.
 */
namespace com.drarilia.xianxia.protocols.proto {
	/// <summary>
	/// The ProtoContract Name gives the message name used in the schema. The C# class name differs
	/// (LoginRequest here, LoginReq in the file name), and only the tag numbers below reach the
	/// wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginRequest")]
	public class LoginRequest : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Backing fields start at the CLR default of 0, which matches the DefaultValue attribute
		/// below. A freshly built request therefore writes nothing for this field until it is set
		/// to something else.
		/// </summary>
		private int _gameSvrId;

		/// <summary>
		/// Tag 1 is the field's identity on the wire, and the peer decodes by tag rather than by
		/// name or order. Renumbering a tag or reusing one would make the other side misread the
		/// value. TwosComplement writes the int as a plain varint: 300 becomes the two bytes AC 02,
		/// after the one-byte key 08, which is (1 &lt;&lt; 3) | 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gameSvrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gameSvrId {
			get { return _gameSvrId; }
			set { _gameSvrId = value; }
		}

		private int _platId;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"platId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int platId {
			get { return _platId; }
			set { _platId = value; }
		}

		/// <summary>
		/// String fields start as string.Empty rather than null. A reader that sees no field 3 on
		/// the wire still gets "" back from the getter.
		/// </summary>
		private string _vopenid = string.Empty;

		/// <summary>
		/// DefaultValue("") makes protobuf-net skip the field when it equals "". Sending an empty
		/// string and not sending the field decode the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"vopenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string vopenid {
			get { return _vopenid; }
			set { _vopenid = value; }
		}

		private string _clientVersion = string.Empty;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clientVersion {
			get { return _clientVersion; }
			set { _clientVersion = value; }
		}

		private string _systemSoftware = string.Empty;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"systemSoftware", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string systemSoftware {
			get { return _systemSoftware; }
			set { _systemSoftware = value; }
		}

		private string _SystemHardware = string.Empty;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SystemHardware", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string SystemHardware {
			get { return _SystemHardware; }
			set { _SystemHardware = value; }
		}

		private string _telecomOper = string.Empty;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"telecomOper", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string telecomOper {
			get { return _telecomOper; }
			set { _telecomOper = value; }
		}

		private string _network = string.Empty;

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"network", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string network {
			get { return _network; }
			set { _network = value; }
		}

		private string _loginChannel = string.Empty;

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"loginChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string loginChannel {
			get { return _loginChannel; }
			set { _loginChannel = value; }
		}

		private string _registerChannel = string.Empty;

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"registerChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string registerChannel {
			get { return _registerChannel; }
			set { _registerChannel = value; }
		}

		private string _openkey = string.Empty;

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"openkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string openkey {
			get { return _openkey; }
			set { _openkey = value; }
		}

		private string _pf = string.Empty;

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"pf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string pf {
			get { return _pf; }
			set { _pf = value; }
		}

		private string _pfKey = string.Empty;

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"pfKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string pfKey {
			get { return _pfKey; }
			set { _pfKey = value; }
		}

		private string _myLoginChannel = string.Empty;

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"myLoginChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string myLoginChannel {
			get { return _myLoginChannel; }
			set { _myLoginChannel = value; }
		}

		private string _accessToken = string.Empty;

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"accessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string accessToken {
			get { return _accessToken; }
			set { _accessToken = value; }
		}

		/// <summary>
		/// This is the first field whose tag passes 15.
		/// </summary>
		private int _isPrivilegedLogin;

		/// <summary>
		/// Tag 16 needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128, which as a varint is 80 01. Tags
		/// 1 to 15 fit in a single key byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"isPrivilegedLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isPrivilegedLogin {
			get { return _isPrivilegedLogin; }
			set { _isPrivilegedLogin = value; }
		}

		private int _isRecall;

		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"isRecall", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isRecall {
			get { return _isRecall; }
			set { _isRecall = value; }
		}

		private string _deviceId = string.Empty;

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string deviceId {
			get { return _deviceId; }
			set { _deviceId = value; }
		}

		/// <summary>
		/// This is the only 64-bit member of the request. It still defaults to 0 and is skipped
		/// when 0.
		/// </summary>
		private long _requestTime;

		/// <summary>
		/// With TwosComplement, any negative value, int or long, is written as ten bytes, because
		/// it is sign-extended to 64 bits. Small non-negative values take one or two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"requestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long requestTime {
			get { return _requestTime; }
			set { _requestTime = value; }
		}

		private string _inviteCode = string.Empty;

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string inviteCode {
			get { return _inviteCode; }
			set { _inviteCode = value; }
		}

		private int _noInviteCode;

		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"noInviteCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int noInviteCode {
			get { return _noInviteCode; }
			set { _noInviteCode = value; }
		}

		private int _subChannel;

		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"subChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int subChannel {
			get { return _subChannel; }
			set { _subChannel = value; }
		}

		private string _inviterOpenId = string.Empty;

		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"inviterOpenId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string inviterOpenId {
			get { return _inviterOpenId; }
			set { _inviterOpenId = value; }
		}

		private int _languageType;

		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"languageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int languageType {
			get { return _languageType; }
			set { _languageType = value; }
		}

		/// <summary>
		/// This field stays null until protobuf-net needs somewhere to store fields whose tags this
		/// class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the store only when createIfMissing is true.
		/// Unknown fields read from the wire are then kept and written back out if the same object
		/// is serialized again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This response has one required field and nine optional ones. Its tags 1 to 10 all fit in
	/// single-byte keys.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginResponse")]
	public class LoginResponse : global::ProtoBuf.IExtensible {
		private int _isLogin;

		/// <summary>
		/// IsRequired = true with no DefaultValue means protobuf-net writes this field every time,
		/// even when isLogin is 0. That differs from the optional ints, which are dropped at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"isLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isLogin {
			get { return _isLogin; }
			set { _isLogin = value; }
		}

		/// <summary>
		/// An unset value reads back as "", the same as an empty one.
		/// </summary>
		private string _lek = string.Empty;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lek", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lek {
			get { return _lek; }
			set { _lek = value; }
		}

		/// <summary>
		/// This is a long with TwosComplement, so a negative value costs ten bytes on the wire.
		/// </summary>
		private long _serverTime;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long serverTime {
			get { return _serverTime; }
			set { _serverTime = value; }
		}

		private int _accumuTime;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"accumuTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int accumuTime {
			get { return _accumuTime; }
			set { _accumuTime = value; }
		}

		private int _restTime;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"restTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int restTime {
			get { return _restTime; }
			set { _restTime = value; }
		}

		private int _curfewBegTime;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"curfewBegTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curfewBegTime {
			get { return _curfewBegTime; }
			set { _curfewBegTime = value; }
		}

		private int _curfewEndTime;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"curfewEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curfewEndTime {
			get { return _curfewEndTime; }
			set { _curfewEndTime = value; }
		}

		/// <summary>
		/// Like the other optional ints, it reads as 0 whether it was sent as 0 or omitted.
		/// </summary>
		private int _banEndTime;

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"banEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int banEndTime {
			get { return _banEndTime; }
			set { _banEndTime = value; }
		}

		private int _blackTime;

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"blackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int blackTime {
			get { return _blackTime; }
			set { _blackTime = value; }
		}

		private string _blackInfo = string.Empty;

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"blackInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string blackInfo {
			get { return _blackInfo; }
			set { _blackInfo = value; }
		}

		/// <summary>
		/// The response keeps its own extension slot, separate from the request's.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Declared fields go through the properties. Any other tag that arrives in a response
		/// lands in extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This notice pairs two required ints with a repeated list of nested LuckyGift entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LuckyGiftIndication")]
	public class LuckyGiftIndication : global::ProtoBuf.IExtensible {
		private int _activityId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId {
			get { return _activityId; }
			set { _activityId = value; }
		}

		private int _remainingTime;

		/// <summary>
		/// Being required, remainingTime is written even when it is 0, just like activityId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"remainingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainingTime {
			get { return _remainingTime; }
			set { _remainingTime = value; }
		}

		/// <summary>
		/// The list is created once and the field is readonly, so the property never returns null.
		/// An empty list writes no tag 3 entries at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<LuckyGiftIndication.LuckyGift> _luckyGift = new global::System.Collections.Generic.List<LuckyGiftIndication.LuckyGift>();

		/// <summary>
		/// The property has no setter, so protobuf-net fills the existing list by adding to it.
		/// Deserializing into an instance that already holds entries appends to them rather than
		/// replacing them. Each element goes out as its own length-delimited tag 3 record, so three
		/// gifts give three records, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"luckyGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<LuckyGiftIndication.LuckyGift> luckyGift {
			// Callers change the contents through this same list instance; there is no way to swap
			// in another list.
			get { return _luckyGift; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags at the LuckyGiftIndication level are stored here. They are kept apart from
		/// any unknown tags found inside the nested entries.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// This message type is nested inside LuckyGiftIndication and is serialized only as an
			/// element of its luckyGift list. Its tags 1 and 2 are numbered within the entry and do
			/// not clash with the outer message's tags.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LuckyGift")]
		public class LuckyGift : global::ProtoBuf.IExtensible {
			private int _giftId;

			/// <summary>
			/// Required, so giftId is written even when it is 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftId {
				get { return _giftId; }
				set { _giftId = value; }
			}

			private int _state;

			/// <summary>
			/// Also required. A state of 0 still produces a field on the wire, so every entry
			/// carries both values.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int state {
				get { return _state; }
				set { _state = value; }
			}

			/// <summary>
			/// Each list element has its own extension slot. Unknown fields inside one gift entry
			/// stay attached to that entry.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// This works the same way as the outer classes, with the store created lazily only
			/// when createIfMissing is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
}
