/*
 * Defines, as a protobuf-net contract, the message a client sends when an XinHaiCopy boss fight
 * ends. Each property maps to one numbered field on the wire. Only useTime at tag 1 is required
 * and always written. Every other member is optional and is left off the wire while it equals its
 * DefaultValue, so zero ints, null sub-messages and empty strings cost no bytes. Tags 4 to 22 have
 * the same names and types as in XinHaiCopyEndFightRequest.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyBossEndFightRequest")]
	public partial class XinHaiCopyBossEndFightRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor to create the instance before
		/// assigning the fields it reads. Members not found in the stream keep their field
		/// initializers.
		/// </summary>
		public XinHaiCopyBossEndFightRequest() {}
		
		private int _useTime;
		/// <summary>
		/// Tag 1 is required, so protobuf-net writes it even when it is 0. TwosComplement means a
		/// plain varint: values 0 to 127 take one byte, and any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useTime
		{
			get { return _useTime; }
			set { _useTime = value; }
		}
		/// <summary>
		/// Tags 2 and 3 are not declared here. A field with either number that is read from the
		/// wire goes into extensionObject instead of stopping the read.
		/// </summary>
		private int _speed = default(int);
		/// <summary>
		/// Optional with DefaultValue 0, so a speed of 0 is not written. A reader that finds no tag
		/// 4 keeps the initializer's 0, which means a sent 0 and an unsent field look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private int _automatic = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int automatic
		{
			get { return _automatic; }
			set { _automatic = value; }
		}
		private int _sumCostTime = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sumCostTime
		{
			get { return _sumCostTime; }
			set { _sumCostTime = value; }
		}
		/// <summary>
		/// Tags 7 to 11 are unused, and the EndFightRequest sub-messages start at 12.
		/// </summary>
		private EndFightRequest.SkillUse _skillUse = null;
		/// <summary>
		/// A null reference is not written. A set one is encoded as a length-prefixed nested
		/// message (DataFormat.Default) under tag 12.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.SkillUse skillUse
		{
			get { return _skillUse; }
			set { _skillUse = value; }
		}
		private EndFightRequest.ActiveSkill _activeSkill = null;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.ActiveSkill activeSkill
		{
			get { return _activeSkill; }
			set { _activeSkill = value; }
		}
		private EndFightRequest.OrdinarySkill _ordinarySkill = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.OrdinarySkill ordinarySkill
		{
			get { return _ordinarySkill; }
			set { _ordinarySkill = value; }
		}
		private EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.OrdinaryAttack ordinaryAttack
		{
			get { return _ordinaryAttack; }
			set { _ordinaryAttack = value; }
		}
		private EndFightRequest.Summoned _summoned = null;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.Summoned summoned
		{
			get { return _summoned; }
			set { _summoned = value; }
		}
		private EndFightRequest.Treatment _treatment = null;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.Treatment treatment
		{
			get { return _treatment; }
			set { _treatment = value; }
		}
		private EndFightRequest.BossAndEnemy _bossAndEnemy = null;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.BossAndEnemy bossAndEnemy
		{
			get { return _bossAndEnemy; }
			set { _bossAndEnemy = value; }
		}
		private EndFightRequest.PVPInfo _pvpInfo = null;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.PVPInfo pvpInfo
		{
			get { return _pvpInfo; }
			set { _pvpInfo = value; }
		}
		/// <summary>
		/// Strings start as "" rather than null, matching DefaultValue(""). An empty string is
		/// therefore skipped on write, and a reader that sees no tag 20 gets "" back, not null.
		/// </summary>
		private string _ClientVersion = "";
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ClientVersion
		{
			get { return _ClientVersion; }
			set { _ClientVersion = value; }
		}
		private string _UserIP = "";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string UserIP
		{
			get { return _UserIP; }
			set { _UserIP = value; }
		}
		private string _fightMsg = "";
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string fightMsg
		{
			get { return _fightMsg; }
			set { _fightMsg = value; }
		}
		/// <summary>
		/// Holds fields whose tag this class does not declare, so they can be written back out on a
		/// later serialization. It stays null until protobuf-net asks for it with createIfMissing
		/// set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject. That call creates the store in
		/// extensionObject when createIfMissing is true and none exists yet; otherwise it returns
		/// what is there, possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
