/*
 * Reply combining an optional integer, currentPopulationLim, with three lists taken from other
 * message types: ArenaMemberInfo, TeamPos and StartFightResponse.Reward. The lists sit under tags
 * 2 to 4, with one length-delimited nested message written per element.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartEmpowermentResponse")]
  public class StartEmpowermentResponse : global::ProtoBuf.IExtensible {
    private int _currentPopulationLim;
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _teamPos = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward> _dropReward = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward>();
    /// <summary>
    /// Optional with a default of zero, so a zero limit is left out and reads back as zero, the
    /// same as a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentPopulationLim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentPopulationLim
    {
      get { return _currentPopulationLim; }
      set { _currentPopulationLim = value; }
    }
    /// <summary>
    /// The three lists are getter-only and never null. A reply with no fight, position or reward
    /// entries simply leaves them empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList
    {
      get { return _figthList; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"teamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> teamPos
    {
      get { return _teamPos; }
    }

    /// <summary>
    /// Each Reward is serialized by the rules of its own class. This message only groups the
    /// rewards in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"dropReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward> dropReward
    {
      get { return _dropReward; }
    }

    /// <summary>
    /// Holds any fields with tags other than 1 to 4 seen on read, so they survive a later
    /// serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
