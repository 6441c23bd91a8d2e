/*
 * Combines the award item list (tag 1) and the AwardMessage list (tag 2) with a required bossInfo
 * message at tag 3. The first two tags match EndPersonBossResponse exactly, so that class decoding
 * these bytes would keep both lists and store tag 3 in its extension slot.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndPersonBossAttackResponse")]
  public partial class EndPersonBossAttackResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is read-only; decoding appends to it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems
    {
      get { return _awardItems; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> awardMessage
    {
      get { return _awardMessage; }
    }
  
    /// <summary>
    /// Required but with no initializer, so it starts null; nothing in this class fills it.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.PersonBossChallengeInfoResponse.BossInfo _bossInfo;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::com.drarilia.xianxia.protocols.proto.PersonBossChallengeInfoResponse.BossInfo bossInfo
    {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    /// <summary>
    /// Holds undeclared tags so they are written back when the message is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
