/*
 * A protobuf-net message with required result and fightMsg, optional ints speed, automatic and
 * sumCostTime, eight optional sub-messages whose types are nested in EndFightRequest, and optional
 * strings ClientVersion and UserIP. Because the sub-message classes are the ones nested in
 * EndFightRequest, those parts are encoded the same way in both messages. Each optional field is
 * skipped on write while it holds its initial value, so an instance with only result and fightMsg
 * set writes just those two fields.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HundredBossChallengeEndRequest")]
    public class HundredBossChallengeEndRequest : IExtensible
    {
		
		/// <summary>
		/// Required, so written even when 0; a plain varint, ten bytes if negative.
		/// </summary>
		private int _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		/// <summary>
		/// Tag numbers jump from 1 to 3 here; a field 2 arriving on the wire maps to no property
		/// and lands in extensionObject.
		/// </summary>
		private string _fightMsg;
		[ProtoMember(3, IsRequired = true, Name = @"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fightMsg
		{
			get { return _fightMsg; }
			set { _fightMsg = value; }
		}

		/// <summary>
		/// speed, automatic and sumCostTime share one rule: 0 is both the initial value and the
		/// declared default, so 0 is never written and an absent field reads back as 0.
		/// </summary>
		private int _speed = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int speed
		{
			get { return _speed; }
			set { _speed = value; }
		}

		private int _automatic = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int automatic
		{
			get { return _automatic; }
			set { _automatic = value; }
		}

		private int _sumCostTime = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sumCostTime
		{
			get { return _sumCostTime; }
			set { _sumCostTime = value; }
		}

		/// <summary>
		/// The eight EndFightRequest sub-messages (tags 7 to 14) each default to null and are
		/// omitted while null; a reader leaves any absent one null, so consumers must check each
		/// before use.
		/// </summary>
		private EndFightRequest.SkillUse _skillUse = null;
		[ProtoMember(7, IsRequired = false, Name = @"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.SkillUse skillUse
		{
			get { return _skillUse; }
			set { _skillUse = value; }
		}

		private EndFightRequest.ActiveSkill _activeSkill = null;
		[ProtoMember(8, IsRequired = false, Name = @"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.ActiveSkill activeSkill
		{
			get { return _activeSkill; }
			set { _activeSkill = value; }
		}

		private EndFightRequest.OrdinarySkill _ordinarySkill = null;
		[ProtoMember(9, IsRequired = false, Name = @"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.OrdinarySkill ordinarySkill
		{
			get { return _ordinarySkill; }
			set { _ordinarySkill = value; }
		}

		private EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
		[ProtoMember(10, IsRequired = false, Name = @"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.OrdinaryAttack ordinaryAttack
		{
			get { return _ordinaryAttack; }
			set { _ordinaryAttack = value; }
		}

		private EndFightRequest.Summoned _summoned = null;
		[ProtoMember(11, IsRequired = false, Name = @"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.Summoned summoned
		{
			get { return _summoned; }
			set { _summoned = value; }
		}

		private EndFightRequest.Treatment _treatment = null;
		[ProtoMember(12, IsRequired = false, Name = @"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.Treatment treatment
		{
			get { return _treatment; }
			set { _treatment = value; }
		}

		private EndFightRequest.BossAndEnemy _bossAndEnemy = null;
		[ProtoMember(13, IsRequired = false, Name = @"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.BossAndEnemy bossAndEnemy
		{
			get { return _bossAndEnemy; }
			set { _bossAndEnemy = value; }
		}

		private EndFightRequest.PVPInfo _pvpInfo = null;
		[ProtoMember(14, IsRequired = false, Name = @"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EndFightRequest.PVPInfo pvpInfo
		{
			get { return _pvpInfo; }
			set { _pvpInfo = value; }
		}

		/// <summary>
		/// ClientVersion and UserIP start as empty strings that match their DefaultValue, so they
		/// are not written while unchanged, and an instance that never receives them reads them as
		/// empty rather than null.
		/// </summary>
		private string _ClientVersion = string.Empty;
		[ProtoMember(15, IsRequired = false, Name = @"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string ClientVersion
		{
			get { return _ClientVersion; }
			set { _ClientVersion = value; }
		}

		private string _UserIP = string.Empty;
		[ProtoMember(16, IsRequired = false, Name = @"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string UserIP
		{
			get { return _UserIP; }
			set { _UserIP = value; }
		}
  
        /// <summary>
        /// Holds any fields whose tags match no member here, created on demand by
        /// Extensible.GetExtensionObject, so they are written back out when the object is
        /// serialized again.
        /// </summary>
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
