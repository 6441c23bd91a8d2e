/*
 * Describes a response message whose fields are all optional or repeated, so a sparse reply
 * decodes into zero, false, null or empty lists instead of failing. Scalar fields equal to their
 * DefaultValue are skipped on writing, so a 0 or false that was set looks the same to the receiver
 * as one that was never sent. The two lists reuse item types nested in BagUpdateIndication, and
 * the reward list type comes from IsOpenTurntableRandomResponse.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TurntableRandomResponse")]
  public partial class TurntableRandomResponse : global::ProtoBuf.IExtensible
  {
    public TurntableRandomResponse() {}
    
    /// <summary>
    /// Defaults to 0, and because DefaultValue matches, a rewardId of 0 is not put on the wire.
    /// </summary>
    private int _rewardId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    private int _count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Read-only reference with only a getter: the deserializer appends decoded entries to this
    /// existing list. Merging into an instance that already has entries therefore adds to its
    /// contents instead of replacing them, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind
    {
      get { return _mind; }
    }
  
    /// <summary>
    /// Tag 4. A 0 is omitted on writing, like rewardId and count.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// false is the default and is not sent; only true produces bytes for tag 5.
    /// </summary>
    private bool _flush = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"flush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool flush
    {
      get { return _flush; }
      set { _flush = value; }
    }
    /// <summary>
    /// Stays null when tag 6 is absent, so readers must check for null before use. A null value is
    /// skipped on writing.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.IsOpenTurntableRandomResponse.AllRewardIdList _allRewardIdList = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"allRewardIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.IsOpenTurntableRandomResponse.AllRewardIdList allRewardIdList
    {
      get { return _allRewardIdList; }
      set { _allRewardIdList = value; }
    }
    /// <summary>
    /// Tag 7, repeated like mind: each Item is written as its own length-delimited entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items
    {
      get { return _items; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
