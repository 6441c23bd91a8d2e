/*
 * Contracts for a rebirth exchange. The request names a target yaofuId and lists ConsumeYaofu
 * groups, each pairing an int index with the string ids of the yaofu it uses. The response returns
 * a list of ids plus an optional yaofuId and rebirth count. It also nests a Property type that
 * pairs an int propertyId with an int value. Lists are created empty and have no setter, so
 * deserialization appends to them.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuRebirthRequest")]
  public class YaofuRebirthRequest : global::ProtoBuf.IExtensible {
    public YaofuRebirthRequest() {}
    
    private string _yaofuId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string yaofuId {
      get { return _yaofuId; }
      set { _yaofuId = value; }
    }
    /// <summary>
    /// Each group is written as its own length-delimited entry under tag 2; with no groups, nothing
    /// is written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<YaofuRebirthRequest.ConsumeYaofu> _consumeYaofu = new global::System.Collections.Generic.List<YaofuRebirthRequest.ConsumeYaofu>();
    [global::ProtoBuf.ProtoMember(2, Name=@"consumeYaofu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<YaofuRebirthRequest.ConsumeYaofu> consumeYaofu {
      get { return _consumeYaofu; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeYaofu")]
    public class ConsumeYaofu : global::ProtoBuf.IExtensible {
      public ConsumeYaofu() {}
      
      private int _index;
      /// <summary>
      /// index is required, so it is written even when it is 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index {
        get { return _index; }
        set { _index = value; }
      }
      /// <summary>
      /// Repeated strings: each id is a separate tag 2 entry inside its group.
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
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuRebirthResponse")]
  public class YaofuRebirthResponse : global::ProtoBuf.IExtensible {
    public YaofuRebirthResponse() {}
    
    private readonly global::System.Collections.Generic.List<string> _yaofuIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"yaofuIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> yaofuIds {
      get { return _yaofuIds; }
    }
  
    /// <summary>
    /// Optional with DefaultValue "", so protobuf-net skips writing "" and a missing field reads
    /// back as "". The receiver cannot tell an absent field from an empty string.
    /// </summary>
    private string _yaofuId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string yaofuId {
      get { return _yaofuId; }
      set { _yaofuId = value; }
    }
    /// <summary>
    /// Same default rule as yaofuId: a rebirth of 0 is not written and an absent field reads as 0.
    /// </summary>
    private int _rebirth = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rebirth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rebirth {
      get { return _rebirth; }
      set { _rebirth = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Property")]
    public class Property : global::ProtoBuf.IExtensible {
      public Property() {}
      
      private int _propertyId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"propertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int propertyId {
        get { return _propertyId; }
        set { _propertyId = value; }
      }
      private int _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value {
        get { return _value; }
        // Inside the setter, value is the implicit parameter, not the property of the same name,
        // so this assigns the incoming number to the field.
        set { _value = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
