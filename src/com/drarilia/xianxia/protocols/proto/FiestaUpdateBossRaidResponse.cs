/*
 * Answers a boss raid update with a list of BossRaidInfo entries, in the shape nested in
 * GetFiestaBossRaidResponse, and returns fiestaId and startIndex as optional varints. The field
 * numbers differ from the request: the list takes field 1, so fiestaId is 2 and startIndex is 3.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaUpdateBossRaidResponse")]
  public class FiestaUpdateBossRaidResponse : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Read-only list created with the object. An empty reply leaves it empty, and deserializing
    /// into a reused instance appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo> _raidInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raidInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo> raidInfo {
      get { return _raidInfo; }
    }
  
    private int _fiestaId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fiestaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fiestaId {
      get { return _fiestaId; }
      set { _fiestaId = value; }
    }
    private int _startIndex = default(int);
    /// <summary>
    /// Omitted from the wire when 0, so a reply for index 0 carries no startIndex field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startIndex {
      get { return _startIndex; }
      set { _startIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
