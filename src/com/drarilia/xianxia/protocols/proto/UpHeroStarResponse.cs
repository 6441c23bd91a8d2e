/*
 * Describes a reply holding a list of hero ids, one hero id with its star value, and a list of
 * Skill messages, all optional or repeated. Absent fields decode to an empty string, 0 or an empty
 * list, so reading leaves neither heroId nor the lists null.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpHeroStarResponse")]
  public partial class UpHeroStarResponse : global::ProtoBuf.IExtensible
  {
    public UpHeroStarResponse() {}
    
    private readonly global::System.Collections.Generic.List<string> _heroIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> heroIds
    {
      get { return _heroIds; }
    }
  
    /// <summary>
    /// An empty string by default, matching DefaultValue, so an empty id is omitted on writing.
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
    /// A star of 0 equals the default and is not sent.
    /// </summary>
    private int _star = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// Each Skill is written as a separate tag-4 entry, and the list is appended to on reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Skill> _skill = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Skill>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.Skill> skill
    {
      get { return _skill; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
