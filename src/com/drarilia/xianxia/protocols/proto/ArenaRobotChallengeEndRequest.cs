/*
 * Carries a required result and robotId, a repeated list of TeamPosUserNums groups, optional int
 * values and optional EndFightRequest sub-messages. protobuf-net writes each member under the tag
 * in its ProtoMember attribute, so tag numbers, not declaration order, fix the wire layout;
 * ClientVersion and UserIP at tags 14 and 15 therefore follow the sub-messages. Each
 * TeamPosUserNums nests a list of EndFightRequest.TeamPosUserNum items with a required speed and
 * an optional soulNum. Unknown tags go to the lazily created extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaRobotChallengeEndRequest")]
  public class ArenaRobotChallengeEndRequest : IExtensible
  {
    private int _result;
    private int _robotId;
    /// <summary>
    /// Both strings start as string.Empty to match their DefaultValue(""), so leaving them unset
    /// writes nothing for tags 14 and 15.
    /// </summary>
    private string _ClientVersion = string.Empty;
    private int _costTime;
    private int _automatic;
    private string _UserIP = string.Empty;
    /// <summary>
    /// Each EndFightRequest sub-message field starts null. DefaultValue(null) on its property means
    /// a null member is skipped, while a set one is written as a length-delimited nested message.
    /// </summary>
    private EndFightRequest.SkillUse _skillUse;
    private EndFightRequest.ActiveSkill _activeSkill;
    private EndFightRequest.OrdinarySkill _ordinarySkill;
    private EndFightRequest.OrdinaryAttack _ordinaryAttack;
    private EndFightRequest.Summoned _summoned;
    private EndFightRequest.Treatment _treatment;
    private EndFightRequest.BossAndEnemy _bossAndEnemy;
    private EndFightRequest.PVPInfo _pvpInfo;
    private int _sumCostTime;
    private IExtension extensionObject;

    /// <summary>
    /// result and robotId are required, so both are written even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return this._result; }
      set { this._result = value; }
    }

    [ProtoMember(2, IsRequired = true, Name=@"robotId", DataFormat = DataFormat.TwosComplement)]
    public int robotId
    {
      get { return this._robotId; }
      set { this._robotId = value; }
    }

    /// <summary>
    /// Each TeamPosUserNums group is one length-delimited tag-3 entry. Items decoded from the wire
    /// are appended to this list, which is created once with the object.
    /// </summary>
    private readonly List<ArenaRobotChallengeEndRequest.TeamPosUserNums> _teamPosUserNums = new List<ArenaRobotChallengeEndRequest.TeamPosUserNums>();
    [ProtoMember(3, DataFormat = DataFormat.Default, Name=@"teamPosUserNums")]
    public List<ArenaRobotChallengeEndRequest.TeamPosUserNums> teamPosUserNums
    {
      get { return this._teamPosUserNums; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"costTime", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int costTime
    {
      get { return this._costTime; }
      set { this._costTime = value; }
    }

    /// <summary>
    /// automatic is an int rather than a bool, and DefaultValue(0) means it is omitted when 0.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"automatic", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int automatic
    {
      get { return this._automatic; }
      set { this._automatic = value; }
    }

    [ProtoMember(6, IsRequired = false, Name=@"skillUse", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.SkillUse skillUse
    {
      get { return this._skillUse; }
      set { this._skillUse = value; }
    }

    [ProtoMember(7, IsRequired = false, Name=@"activeSkill", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.ActiveSkill activeSkill
    {
      get { return this._activeSkill; }
      set { this._activeSkill = value; }
    }

    [ProtoMember(8, IsRequired = false, Name=@"ordinarySkill", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.OrdinarySkill ordinarySkill
    {
      get { return this._ordinarySkill; }
      set { this._ordinarySkill = value; }
    }

    [ProtoMember(9, IsRequired = false, Name=@"ordinaryAttack", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.OrdinaryAttack ordinaryAttack
    {
      get { return this._ordinaryAttack; }
      set { this._ordinaryAttack = value; }
    }

    [ProtoMember(10, IsRequired = false, Name=@"summoned", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.Summoned summoned
    {
      get { return this._summoned; }
      set { this._summoned = value; }
    }

    [ProtoMember(11, IsRequired = false, Name=@"treatment", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.Treatment treatment
    {
      get { return this._treatment; }
      set { this._treatment = value; }
    }

    [ProtoMember(12, IsRequired = false, Name=@"bossAndEnemy", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.BossAndEnemy bossAndEnemy
    {
      get { return this._bossAndEnemy; }
      set { this._bossAndEnemy = value; }
    }

    [ProtoMember(13, IsRequired = false, Name=@"pvpInfo", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public EndFightRequest.PVPInfo pvpInfo
    {
      get { return this._pvpInfo; }
      set { this._pvpInfo = value; }
    }

    [ProtoMember(14, IsRequired = false, Name=@"ClientVersion", DataFormat = DataFormat.Default), DefaultValue("")]
    public string ClientVersion
    {
      get { return this._ClientVersion; }
      set { this._ClientVersion = value; }
    }

    [ProtoMember(15, IsRequired = false, Name=@"UserIP", DataFormat = DataFormat.Default), DefaultValue("")]
    public string UserIP
    {
      get { return this._UserIP; }
      set { this._UserIP = value; }
    }

    /// <summary>
    /// Tag 16 is the first tag that needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128, encoded as
    /// 0x80 0x01 ahead of the varint value of sumCostTime.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name=@"sumCostTime", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int sumCostTime
    {
      get { return this._sumCostTime; }
      set { this._sumCostTime = value; }
    }
    /// <summary>
    /// Uses the same lazy storage as the other messages: extensionObject stays null until
    /// protobuf-net stores an unknown field or a caller passes createIfMissing true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups EndFightRequest.TeamPosUserNum entries at tag 1 with a speed that is always written,
    /// even when 0, and a soulNum that is skipped when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TeamPosUserNums")]
    public class TeamPosUserNums : IExtensible
    {
      private readonly List<EndFightRequest.TeamPosUserNum> _teamPosUserNum = new List<EndFightRequest.TeamPosUserNum>();
      [ProtoMember(1, DataFormat = DataFormat.Default, Name=@"teamPosUserNum")]
      public List<EndFightRequest.TeamPosUserNum> teamPosUserNum
      {
        get { return this._teamPosUserNum; }
      }

      /// <summary>
      /// These backing fields sit next to their properties; their placement has no effect on the
      /// wire, which follows the tag numbers.
      /// </summary>
      private int _speed;
      [ProtoMember(2, IsRequired = true, Name=@"speed", DataFormat = DataFormat.TwosComplement)]
      public int speed
      {
        get { return this._speed; }
        set { this._speed = value; }
      }

      private int _soulNum;
      [ProtoMember(3, IsRequired = false, Name=@"soulNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int soulNum
      {
        get { return this._soulNum; }
        set { this._soulNum = value; }
      }
      private IExtension extensionObject;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
      }
    }

  }

}
