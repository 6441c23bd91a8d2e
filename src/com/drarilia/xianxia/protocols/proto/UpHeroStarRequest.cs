/*
 * Declares a request with a required target hero id at tag 1 and a repeated list of other hero ids
 * at tag 2.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpHeroStarRequest")]
  public partial class UpHeroStarRequest : global::ProtoBuf.IExtensible
  {
    public UpHeroStarRequest() {}
    
    /// <summary>
    /// Required, so it is written even when empty.
    /// </summary>
    private string _heroId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// Getter-only list filled by Add. An empty list writes no tag-2 entries, and reading into a
    /// reused instance appends to what it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _useHeroId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"useHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> useHeroId
    {
      get { return _useHeroId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
