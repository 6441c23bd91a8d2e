/*
 * Reply pairing an optional nested Reward at field 1 with an int personalGoals at field 2. Reward
 * gathers two repeated lists whose element types, BagUpdateIndication.Item and
 * GetAllHeroesResponse.HeroAndArmyInfo, are declared elsewhere in this namespace, so their layouts
 * decide the bytes inside each element. Unknown fields at either level go to that level's own
 * extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Carnival2GetRewardResponse")]
  public class Carnival2GetRewardResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null by default, and because DefaultValue is null nothing is written while it stays null; a
    /// decoded reply without field 1 leaves it null, so check before reading its lists.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.Carnival2GetRewardResponse.Reward _reward = default(global::com.drarilia.xianxia.protocols.proto.Carnival2GetRewardResponse.Reward);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::com.drarilia.xianxia.protocols.proto.Carnival2GetRewardResponse.Reward))]
    public global::com.drarilia.xianxia.protocols.proto.Carnival2GetRewardResponse.Reward reward {
      get { return _reward; }
      set { _reward = value; }
    }

    /// <summary>
    /// Field 2; a 0 value is left out, so 0 and absent decode alike.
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
    /// Laid out field for field like CarnivalGetRewardResponse.Reward, yet it is a separate type,
    /// so instances cannot be assigned across the two responses.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward")]
    public class Reward : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Never null; decoding appends each received item, and each item is written as its own
      /// length-delimited field 1 entry.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
        get { return _awardItems; }
      }

      /// <summary>
      /// Field 2 list of hero entries, created, appended and written the same way as awardItems.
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
