/*
 * Contracts for strengthening one yaofu. The request carries the required target yaofuId on tag 1
 * and a repeated list of useYaofuId strings on tag 2. The response returns useYaofuIds plus
 * optional yaofuId, exp, level and star. The optional fields each declare a DefaultValue, so
 * protobuf-net omits them when they equal that default, and an absent field reads back as "" or 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuStrengthenRequest")]
  public class YaofuStrengthenRequest : global::ProtoBuf.IExtensible {
    public YaofuStrengthenRequest() {}
    
    private string _yaofuId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string yaofuId {
      get { return _yaofuId; }
      set { _yaofuId = value; }
    }
    /// <summary>
    /// Getter-only list: callers fill it with Add, and an empty list produces no tag 2 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _useYaofuId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"useYaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> useYaofuId {
      get { return _useYaofuId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuStrengthenResponse")]
  public class YaofuStrengthenResponse : global::ProtoBuf.IExtensible {
    public YaofuStrengthenResponse() {}
    
    private readonly global::System.Collections.Generic.List<string> _useYaofuIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"useYaofuIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> useYaofuIds {
      get { return _useYaofuIds; }
    }
  
    /// <summary>
    /// A missing yaofuId reads as "", not null, because the field starts as "".
    /// </summary>
    private string _yaofuId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string yaofuId {
      get { return _yaofuId; }
      set { _yaofuId = value; }
    }
    /// <summary>
    /// exp, level and star all use 0 as the default, so a real value of 0 is never written.
    /// </summary>
    private int _exp = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _star = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int star {
      get { return _star; }
      set { _star = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
