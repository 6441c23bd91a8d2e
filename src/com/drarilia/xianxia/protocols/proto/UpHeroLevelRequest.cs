/*
 * Builds a request that names one target hero by string id and adds two optional lists: other hero
 * ids at tag 2 and UseCard entries at tag 3. UseCard is a nested message that pairs a card id with
 * a count, both required. The outer class and UseCard each keep their own extension store, so
 * unknown fields survive at either level.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpHeroLevelRequest")]
  public partial class UpHeroLevelRequest : global::ProtoBuf.IExtensible
  {
    public UpHeroLevelRequest() {}
    
    /// <summary>
    /// Required string at tag 1; unlike optional fields, it is written even when it is empty.
    /// </summary>
    private string _heroId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// Repeated string field: each id becomes a separate tag-2 entry in list order, and an empty
    /// list adds nothing. The list is created once and has no setter, so callers add to it, and
    /// deserializing into an existing instance appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _useHeroId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"useHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> useHeroId
    {
      get { return _useHeroId; }
    }
  
    /// <summary>
    /// Each UseCard is written as its own length-delimited tag-3 entry, with its two fields nested
    /// inside.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest.UseCard> _useCards = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest.UseCard>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"useCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest.UseCard> useCards
    {
      get { return _useCards; }
    }
  
    /// <summary>
    /// Unknown fields of the outer message land here, separate from the store inside UseCard.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UseCard")]
    public partial class UseCard : global::ProtoBuf.IExtensible
    {
      public UseCard() {}
      
      /// <summary>
      /// Both UseCard fields are required, so a count of 0 or an empty card id is still sent. count
      /// uses varint encoding, where a negative value costs ten bytes.
      /// </summary>
      private string _useCardId;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"useCardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string useCardId
      {
        get { return _useCardId; }
        set { _useCardId = value; }
      }
      private int _count;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
  }
  
}
