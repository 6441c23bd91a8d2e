/*
 * Reports the end of an expedition fight as a protobuf-net message. It holds a required result,
 * the positions of both teams, and optional speed, automatic and sumCostTime integers. It also
 * holds eight nested EndFightRequest records, from skillUse to pvpInfo, plus ClientVersion and
 * UserIP strings. Only result is required: every other scalar and string is dropped when it equals
 * its default, and every nested record is dropped when null. The two team lists are filled in
 * place, so callers add entries to myTeamPoses and enemyTeamPoses rather than assigning new lists.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
    [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionFightEndRequest")]
    public class ExpeditionFightEndRequest : pb::IExtensible {
    public ExpeditionFightEndRequest() {}
    
    /// <summary>
    /// result is the only required field in this message, so it is written even when it is zero.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so the property has no setter and is never null.
    /// On reading, each TeamPos element is appended. Reading into an instance that already has
    /// entries therefore keeps the old entries ahead of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _myTeamPoses = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(2, Name=@"myTeamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> myTeamPoses {
      get { return _myTeamPoses; }
    }
  
    /// <summary>
    /// Handled the same way as _myTeamPoses, under field number 3. An empty list writes nothing, so
    /// the receiver sees no enemy entries rather than an explicit empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _enemyTeamPoses = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(3, Name=@"enemyTeamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> enemyTeamPoses {
      get { return _enemyTeamPoses; }
    }
  
    /// <summary>
    /// speed, automatic and sumCostTime are signed varints with a default of zero. A zero in any of
    /// them is not sent and reads back as zero.
    /// </summary>
    private int _speed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int speed {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _automatic;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int automatic {
      get { return _automatic; }
      set { _automatic = value; }
    }
    private int _sumCostTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sumCostTime {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }
    /// <summary>
    /// The nested records in fields 7 to 14 default to null and are written as length-delimited
    /// sub-messages only when set. A record absent from the input stays null, so consumers check
    /// each one before use.
    /// </summary>
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse _skillUse = default(com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse skillUse {
      get { return _skillUse; }
      set { _skillUse = value; }
    }
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill _activeSkill = default(com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill activeSkill {
      get { return _activeSkill; }
      set { _activeSkill = value; }
    }
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill _ordinarySkill = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill ordinarySkill {
      get { return _ordinarySkill; }
      set { _ordinarySkill = value; }
    }
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack ordinaryAttack {
      get { return _ordinaryAttack; }
      set { _ordinaryAttack = value; }
    }
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned _summoned = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned summoned {
      get { return _summoned; }
      set { _summoned = value; }
    }
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment _treatment = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment treatment {
      get { return _treatment; }
      set { _treatment = value; }
    }
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy _bossAndEnemy = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy bossAndEnemy {
      get { return _bossAndEnemy; }
      set { _bossAndEnemy = value; }
    }
    /// <summary>
    /// pvpInfo follows the same rule as the other nested records: it is field 14 and is omitted
    /// when null.
    /// </summary>
    private com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo _pvpInfo = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo pvpInfo {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }

    /// <summary>
    /// ClientVersion and UserIP start as empty strings, not null. An empty value matches the
    /// DefaultValue and is not written, so the receiver cannot tell an empty string from one that
    /// was never set.
    /// </summary>
    private string _ClientVersion = string.Empty;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientVersion {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }

    private string _UserIP = string.Empty;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserIP {
      get { return _UserIP; }
      set { _UserIP = value; }
    }

      /// <summary>
      /// Holds field numbers this class does not declare, such as any above 16, so they are written
      /// back out unchanged if the message is serialized again. GetExtensionObject creates this
      /// store on first need, and only when createIfMissing is true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}

#endregion
#pragma warning restore 1591, 0612
