/*
 * Defines a protobuf-net message with three repeated fields. Their element types are nested
 * classes of BagUpdateIndication and GetNewHandBookMissionResponse, so this message depends on
 * those contracts' layouts. All three lists are readonly and filled by appending during a read,
 * and unknown tags go to the extension store.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNewHandBookMissionRewardResponse")]
  public class GetNewHandBookMissionRewardResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Uses the same name as its element type's nested class, but refers to the list. Each element
    /// is a length-delimited record under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _Item = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> Item {
      get { return _Item; }
    }
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
    /// <summary>
    /// Reuses LevelnowMission, so records here have the same field tags as those in
    /// GetNewHandBookMissionResponse.levelnowMission and can be handled by the same code.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GetNewHandBookMissionResponse.LevelnowMission> _nextMission = new global::System.Collections.Generic.List<GetNewHandBookMissionResponse.LevelnowMission>();
    [global::ProtoBuf.ProtoMember(3, Name=@"nextMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GetNewHandBookMissionResponse.LevelnowMission> nextMission {
      get { return _nextMission; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
