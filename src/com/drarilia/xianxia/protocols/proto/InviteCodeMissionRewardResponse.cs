/*
 * Returns what a claimed mission granted: an optional Reward with two repeated lists, plus the
 * missionId it answers. Reward reuses BagUpdateIndication.Item for items and
 * GetAllHeroesResponse.HeroAndArmyInfo for heroes, so those entries have the same wire layout as
 * in those messages. The missionId lets a reply be matched to the request that named it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 领取邀请任务奖励返回
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteCodeMissionRewardResponse")]
  public class InviteCodeMissionRewardResponse : pb::IExtensible {
    /// <summary>
    /// Null by default, and it stays null when the stream has no field 1. Callers check it before
    /// touching awardItems or heroAndArmyInfo.
    /// </summary>
    private InviteCodeMissionRewardResponse.Reward _reward = null;
    private int _missionId = default(int);
    private pb::IExtension extensionObject;
    public InviteCodeMissionRewardResponse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InviteCodeMissionRewardResponse.Reward reward {
      get { return _reward; }
      set { _reward = value; }
    }

    /// <summary>
    /// Field 2 follows the same rule as the request's missionId: zero is not written and reads back
    /// as zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionId {
      get { return _missionId; }
      set { _missionId = value; }
    }

    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward")]
    public class Reward : pb::IExtensible {
      /// <summary>
      /// Both Reward lists are created eagerly and have no setters. A Reward with neither items nor
      /// heroes is written as an empty nested message.
      /// </summary>
      private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
      private readonly global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo>();
      private pb::IExtension extensionObject;
      public Reward() {}

      [global::ProtoBuf.ProtoMember(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems {
        get { return _awardItems; }
      }

      [global::ProtoBuf.ProtoMember(2, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo {
        get { return _heroAndArmyInfo; }
      }

      #region Extensions
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion

    }

    #endregion

    #region Extensions
    /// <summary>
    /// Lazily creates the store for unknown fields on this outer message. The nested Reward keeps
    /// its own store.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
