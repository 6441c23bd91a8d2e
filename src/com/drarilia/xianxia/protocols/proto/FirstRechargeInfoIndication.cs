/*
 * Pushes first-recharge activity state: a required activityId, a list of MissionInfo entries, and
 * an optional todayMission value. MissionInfo is declared inside this class and travels as an
 * embedded message in field 2. Each entry carries a required mission id, a float progress and an
 * int state.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstRechargeInfoIndication")]
  public class FirstRechargeInfoIndication : global::ProtoBuf.IExtensible {
    
    private int _activityId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId {
      get { return _activityId; }
      set { _activityId = value; }
    }
  
    /// <summary>
    /// Each MissionInfo element is written as a separate length-prefixed message under field 2. The
    /// list is empty rather than null when none are present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FirstRechargeInfoIndication.MissionInfo> _mission = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FirstRechargeInfoIndication.MissionInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.FirstRechargeInfoIndication.MissionInfo> mission {
      get { return _mission; }
    }
  
    private int _todayMission = default(int);
    /// <summary>
    /// Optional with DefaultValue 0, so a todayMission of 0 is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"todayMission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayMission {
      get { return _todayMission; }
      set { _todayMission = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    /// <summary>
    /// Nested message type whose field numbers 1 to 3 are independent of the outer class's numbers.
    /// It keeps its own extension object for unmapped fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionInfo")]
    public class MissionInfo : global::ProtoBuf.IExtensible {
      
      private int _missionId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int missionId {
        get { return _missionId; }
        set { _missionId = value; }
      }
      private float _progress = default(float);
      /// <summary>
      /// FixedSize makes the float take exactly four bytes on the wire. Because the field is
      /// required, a progress of 0 is still written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float progress {
        get { return _progress; }
        set { _progress = value; }
      }
      private int _state = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int state {
        get { return _state; }
        set { _state = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
  }
}
