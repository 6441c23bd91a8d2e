/*
 * Carries a protobuf-net message with two repeated fields, bag items and award messages, which
 * reuse element types from BagUpdateIndication and EndFightResponse. Both lists are readonly and
 * start out empty, so senders add entries to them, and the reader fills them by appending.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndFightIndication")]
  public class EndFightIndication : global::ProtoBuf.IExtensible {
    public EndFightIndication() {}
    
    /// <summary>
    /// An empty list writes nothing to the wire, so a message with no items and no award messages
    /// serializes to zero bytes unless extension data is present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> items {
      get { return _items; }
    }
  
    private readonly global::System.Collections.Generic.List<EndFightResponse.AwardMessage> _awardMessages = new global::System.Collections.Generic.List<EndFightResponse.AwardMessage>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndFightResponse.AwardMessage> awardMessages {
      get { return _awardMessages; }
    }
  
    /// <summary>
    /// Holds any tags beyond 1 and 2 so that they survive being read and then written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
