/*
 * Reports whether a turntable activity is open and, if so, its id, time window and reward groups.
 * The data nests three levels: the message holds a list of AllRewardIdList groups, each group
 * holds a type, refresh values and a list of RewardIdList entries, and each entry holds an id, a
 * flag and a sort key. AllRewardIdList is also used by IsRefreshTurntableRewardResponse to return
 * a single group.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"IsOpenTurntableRandomResponse")]
  public class IsOpenTurntableRandomResponse : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<IsOpenTurntableRandomResponse.AllRewardIdList> _allRewardIdList = new global::System.Collections.Generic.List<IsOpenTurntableRandomResponse.AllRewardIdList>();
    private int _isOpen;
    private int _activityId = default(int);
    private int _endTime = default(int);
    private int _startTime = default(int);
    private pb::IExtension extensionObject;
    public IsOpenTurntableRandomResponse() {}

    /// <summary>
    /// isOpen is the only required scalar, so it is written even at zero. The other scalars are
    /// omitted when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isOpen {
      get { return _isOpen; }
      set { _isOpen = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityId {
      get { return _activityId; }
      set { _activityId = value; }
    }

    /// <summary>
    /// endTime and startTime are 32-bit ints. Nothing here orders or checks them, so a startTime
    /// after endTime passes through untouched.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }

    /// <summary>
    /// Field 5 comes after the scalars. Each group is written as its own length-prefixed nested
    /// message, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"allRewardIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IsOpenTurntableRandomResponse.AllRewardIdList> allRewardIdList {
      get { return _allRewardIdList; }
    }

    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllRewardIdList")]
    public class AllRewardIdList : pb::IExtensible {
      /// <summary>
      /// Each group holds its entries in its own list, so groups of different type keep separate
      /// reward lists.
      /// </summary>
      private readonly global::System.Collections.Generic.List<IsOpenTurntableRandomResponse.RewardIdList> _rewardIdList = new global::System.Collections.Generic.List<IsOpenTurntableRandomResponse.RewardIdList>();
      private int _type = default(int);
      private int _isRefresh = default(int);
      private int _RefreshNum = default(int);
      private pb::IExtension extensionObject;
      public AllRewardIdList() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isRefresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int isRefresh {
        get { return _isRefresh; }
        set { _isRefresh = value; }
      }

      /// <summary>
      /// The wire name here is capitalised, while IsRefreshTurntableRewardRequest spells its member
      /// refreshNum. protobuf-net reads and writes by field number, so the casing only matters to
      /// code that refers to the property.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RefreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int RefreshNum {
        get { return _RefreshNum; }
        set { _RefreshNum = value; }
      }

      [global::ProtoBuf.ProtoMember(4, Name=@"rewardIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<IsOpenTurntableRandomResponse.RewardIdList> rewardIdList {
        get { return _rewardIdList; }
      }

      #region Extensions
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardIdList")]
    public class RewardIdList : pb::IExtensible {
      /// <summary>
      /// All three entry members default to zero. An entry that is zero throughout writes an empty
      /// nested message but is still kept as an element of the list.
      /// </summary>
      private int _rewardId = default(int);
      private int _isHas = default(int);
      private int _sortId = default(int);
      private pb::IExtension extensionObject;
      public RewardIdList() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardId {
        get { return _rewardId; }
        set { _rewardId = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isHas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int isHas {
        get { return _isHas; }
        set { _isHas = value; }
      }

      /// <summary>
      /// Nothing here sorts by sortId; entries read back in wire order.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sortId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int sortId {
        get { return _sortId; }
        set { _sortId = value; }
      }

      #region Extensions
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion

    }

    #endregion

    #region Extensions
    /// <summary>
    /// The outer store is separate from those of each group and each entry. Each store is created
    /// only when createIfMissing is true.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
