/*
 * Defines a protobuf-net message whose only field is a repeated list of nested LevelnowMission
 * records, each holding three optional ints. The nested type is also used as the element type in
 * GetNewHandBookMissionRewardResponse, so changing its tags changes both messages. Unknown fields
 * are kept in a per-object extension store.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNewHandBookMissionResponse")]
  public class GetNewHandBookMissionResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly, with entries appended in the order they arrive on the wire. If the list was not
    /// empty before a merge, the new entries follow the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LevelnowMission> _levelnowMission = new global::System.Collections.Generic.List<LevelnowMission>();
    [global::ProtoBuf.ProtoMember(1, Name=@"levelnowMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LevelnowMission> levelnowMission {
      get { return _levelnowMission; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Three varint fields with tags 1 to 3. Any field equal to 0 is omitted, so missionId 10,
    /// state 0 and progress 4 encode as 0x08 0x0A 0x18 0x04.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelnowMission")]
    public class LevelnowMission : global::ProtoBuf.IExtensible {
      private int _missionId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int missionId {
        get { return _missionId; }
        set { _missionId = value; }
      }
      private int _state = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int state {
        get { return _state; }
        set { _state = value; }
      }
      /// <summary>
      /// Tag 3 gives a key byte of (3&lt;&lt;3)|0 = 0x18. A negative progress value would still
      /// round-trip, but it costs ten bytes.
      /// </summary>
      private int _progress = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int progress {
        get { return _progress; }
        set { _progress = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
