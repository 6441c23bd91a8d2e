/*
 * Defines the protobuf-net message for ending an XinHaiCopy fight. From tag 4 to tag 22 its layout
 * matches XinHaiCopyBossEndFightRequest, with the same names, types and DefaultValue rules. Only
 * tag 1 differs: here it is the required int result instead of useTime. Optional members are
 * omitted while they hold 0, null or "", and fields with undeclared tags are kept in the extension
 * store.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyEndFightRequest")]
	public partial class XinHaiCopyEndFightRequest : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyEndFightRequest() {}
		
		private int _result;
		/// <summary>
		/// Required tag 1 is encoded even when 0. Only the tag number goes on the wire, so bytes
		/// written for XinHaiCopyBossEndFightRequest would decode here with useTime's value showing
		/// up as result.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Tags 4, 5 and 6 are optional varints that are omitted at 0. Because tags 2 and 3 are not
		/// declared, any such fields read from the stream are kept in extensionObject.
		/// </summary>
		private int _speed = default(int);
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
		private EndFightRequest.SkillUse _skillUse = null;
		/// <summary>
		/// Each EndFightRequest sub-message from tag 12 to tag 19 starts null and is skipped while
		/// null. Reading one merges into the current instance, or creates one if the property is
		/// null.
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
		
		/// <summary>
		/// pvpInfo is optional like the other sub-messages. Setting it back to null removes tag 19
		/// from the next serialization.
		/// </summary>
		private EndFightRequest.PVPInfo _pvpInfo = null;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.PVPInfo pvpInfo
		{
			get { return _pvpInfo; }
			set { _pvpInfo = value; }
		}
		/// <summary>
		/// String members default to "", so reading a message without tag 20, 21 or 22 never yields
		/// null. Neither "" nor an assigned null is written.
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
		/// <summary>
		/// Tag 21, written as a length-prefixed UTF-8 string only when it is not empty.
		/// </summary>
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
		/// Unknown-field store, created lazily through Extensible.GetExtensionObject when
		/// protobuf-net needs to record a field and passes createIfMissing as true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
