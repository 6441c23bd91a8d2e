/*
 * ArenaAttackPosReleaseResponse combines a TeamPosIndication.TeamPosMap at tag 1, a repeated
 * string heroId at tag 2 and a CaptainChangeIndication at tag 3, all of them optional.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaAttackPosReleaseResponse")]
  public class ArenaAttackPosReleaseResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Stays null until a message carrying tag 1 is decoded; a null value is skipped on write.
    /// </summary>
    private TeamPosIndication.TeamPosMap _teamPoseMap = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"teamPoseMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamPosIndication.TeamPosMap teamPoseMap {
      get { return _teamPoseMap; }
      set { _teamPoseMap = value; }
    }
    /// <summary>
    /// Each id is its own tag-2 record, so two ids encode as two records with key 0x12, appended
    /// here in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _heroId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> heroId {
      get { return _heroId; }
    }
    /// <summary>
    /// Remains null when the response has no tag-3 captain change, so readers have to check it
    /// before use.
    /// </summary>
    private CaptainChangeIndication _captainChangeIndication = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"captainChangeIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CaptainChangeIndication captainChangeIndication {
      get { return _captainChangeIndication; }
      set { _captainChangeIndication = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
