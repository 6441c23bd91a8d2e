/*
 * Defines the reply to a dispatch. It carries reward items and minds as repeated lists, plus exp
 * and level as optional ints that default to 0.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyDispatchResponse")]
  public class FamilyDispatchResponse : global::ProtoBuf.IExtensible
  {
    public FamilyDispatchResponse() {}
    
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> items
    {
      get { return _items; }
    }

    /// <summary>
    /// Repeated tag 2. Here the property and wire name start with a capital M, while
    /// FamilyClimbTowerEndResponse uses mind under tag 5. Code mapping between the two must go by
    /// property, not tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _Minds = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> Minds
    {
      get { return _Minds; }
    }

    private int _exp;
    /// <summary>
    /// A value of 0 is omitted on write, so a reply that carries no exp or level change reads back
    /// as 0 for each. Level 0 therefore cannot be told apart from an absent level.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
