/*
 * Carries just two repeated lists: award items at tag 1 and AwardMessage entries at tag 2. Unknown
 * tags are kept in the extension slot. Its layout is the first two tags of
 * EndPersonBossAttackResponse, which adds bossInfo at tag 3.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndPersonBossResponse")]
  public partial class EndPersonBossResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An empty list writes nothing, so with both lists empty and no extension data the message
    /// encodes to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems
    {
      get { return _awardItems; }
    }
  
    /// <summary>
    /// Decoding appends to this list, so reusing an instance accumulates entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> awardMessage
    {
      get { return _awardMessage; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
