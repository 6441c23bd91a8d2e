/*
 * Describes a reply that lists affected hero ids and reports one hero's id, exp and level,
 * together with skill, minds and item lists. Every field is optional or repeated, so any subset
 * may arrive: missing scalars read as an empty string or 0, and missing lists stay empty. Values
 * equal to their declared defaults are not written, which keeps the message small but means an
 * explicit 0 and an absent field look alike.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpHeroLevelResponse")]
  public partial class UpHeroLevelResponse : global::ProtoBuf.IExtensible
  {
    public UpHeroLevelResponse() {}
    
    /// <summary>
    /// Repeated string at tag 1. heroIds and heroId are separate fields, and the deserializer fills
    /// them independently from tags 1 and 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _heroIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> heroIds
    {
      get { return _heroIds; }
    }
  
    /// <summary>
    /// Initialized to an empty string to match DefaultValue, so an absent tag 2 reads as empty
    /// rather than null, and an empty heroId is not emitted.
    /// </summary>
    private string _heroId = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// exp and level default to 0, and a 0 is dropped on writing, so a receiver cannot tell an
    /// explicit 0 from a missing field.
    /// </summary>
    private int _exp = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The Skill, string and Item lists at tags 5 to 7 follow the same rule: getter only, appended
    /// to on reading, and one wire entry per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Skill> _skill = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Skill>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Skill> skill
    {
      get { return _skill; }
    }
  
    private readonly global::System.Collections.Generic.List<string> _minds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> minds
    {
      get { return _minds; }
    }
  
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
