/*
 * Reply with an optional nested Reward at field 1 and an int personalGoals at field 2. Reward
 * holds two repeated lists of BagUpdateIndication.Item and GetAllHeroesResponse.HeroAndArmyInfo,
 * element types declared elsewhere in this namespace. Each level keeps unknown fields in its own
 * extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarnivalGetRewardResponse")]
  public class CarnivalGetRewardResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null by default and not written while null; after decoding a reply that lacks field 1 it
    /// stays null, so check before using its lists.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.CarnivalGetRewardResponse.Reward _reward = default(global::com.drarilia.xianxia.protocols.proto.CarnivalGetRewardResponse.Reward);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::com.drarilia.xianxia.protocols.proto.CarnivalGetRewardResponse.Reward))]
    public global::com.drarilia.xianxia.protocols.proto.CarnivalGetRewardResponse.Reward reward {
      get { return _reward; }
      set { _reward = value; }
    }

    /// <summary>
    /// Field 2, omitted when 0 so that 0 and absent decode alike.
    /// </summary>
    private int _personalGoals = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"personalGoals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int personalGoals {
      get { return _personalGoals; }
      set { _personalGoals = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Matches Carnival2GetRewardResponse.Reward in layout but is a distinct type, so the two
    /// cannot be used in place of each other without copying the lists.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward")]
    public class Reward : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Never null; each received item is appended, and each is written as its own
      /// length-delimited field 1 entry.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
        get { return _awardItems; }
      }

      /// <summary>
      /// Field 2 hero list, created, appended and written the same way as awardItems.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo {
        get { return _heroAndArmyInfo; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
