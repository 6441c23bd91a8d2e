/*
 * Response holding an int reward value and two get-only lists of messages declared elsewhere:
 * hero-and-army entries under tag 3 and bag items under tag 5. Tags 2 and 4 have no member, so
 * such fields from a peer land in the extension object. Both lists are appended to in place when
 * reading, and takeGodReward is omitted at zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"GuildTakeGodHelpsResponse")]
  public class GuildTakeGodHelpsResponse : IExtensible
  {
    private int _takeGodReward = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"takeGodReward", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int takeGodReward
    {
      get { return _takeGodReward; }
      set { _takeGodReward = value; }
    }
    private readonly List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<GetAllHeroesResponse.HeroAndArmyInfo>();
    [ProtoMember(3, Name=@"heroAndArmyInfo", DataFormat = DataFormat.Default)]
    public List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
    {
      get { return _heroAndArmyInfo; }
    }
  
    private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();
    [ProtoMember(5, Name=@"items", DataFormat = DataFormat.Default)]
    public List<BagUpdateIndication.Item> items
    {
      get { return _items; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
