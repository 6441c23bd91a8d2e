/*
 * Carries the reply for taking a boss raid reward as a protobuf-net message. It holds two repeated
 * groups of BagUpdateIndication entries, items and mind, for the main reward, then an optional
 * boxId and a second items-and-mind pair for that box. The list properties have no setters, so
 * callers and deserialization fill the same list instances in place, and boxId is the only
 * settable member.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossRaidTakeRewardResponse")]
  public class FiestaBossRaidTakeRewardResponse : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Repeated field 1. The list is created with the object and never replaced, so it is empty
    /// rather than null when nothing arrived. Deserializing into an existing instance appends to
    /// whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items {
      get { return _items; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
  
    private int _boxId = default(int);
    /// <summary>
    /// Optional field 3, encoded as a varint. Because its DefaultValue is 0, a boxId of 0 is left
    /// off the wire and reads back as 0, so a reader cannot tell 0 from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boxId {
      get { return _boxId; }
      set { _boxId = value; }
    }
  
    /// <summary>
    /// Fields 4 and 5 reuse the Item and Mind shapes of fields 1 and 2 under their own numbers,
    /// which keeps the box contents apart from the main reward.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _boxItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(4, Name=@"boxItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> boxItems {
      get { return _boxItems; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _boxMind = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(5, Name=@"boxMind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> boxMind {
      get { return _boxMind; }
    }
  
    /// <summary>
    /// Holds incoming fields whose numbers this class does not map, so they survive a read and a
    /// rewrite. The explicit interface method creates it only when called with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
