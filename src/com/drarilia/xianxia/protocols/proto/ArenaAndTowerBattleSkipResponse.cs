/*
 * Maps three optional fields of ArenaAndTowerBattleSkipResponse to tags 1 to 3: a nested
 * ArenaChallengeEndResponse, an int result code and a list of BagUpdateIndication.Item entries.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaAndTowerBattleSkipResponse")]
  public class ArenaAndTowerBattleSkipResponse : global::ProtoBuf.IExtensible {
    private ArenaChallengeEndResponse _arenaInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arenaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaChallengeEndResponse arenaInfo {
      get { return _arenaInfo; }
      set { _arenaInfo = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint after key byte 0x10, so reslut 5 encodes as 0x10 0x05,
    /// while 0 matches DefaultValue and is not written.
    /// </summary>
    private int _reslut = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reslut", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reslut {
      get { return _reslut; }
      set { _reslut = value; }
    }
    /// <summary>
    /// There is no setter: protobuf-net appends decoded tag-3 items to this readonly list, so it is
    /// never null and starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
