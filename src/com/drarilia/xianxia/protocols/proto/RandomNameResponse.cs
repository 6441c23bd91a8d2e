/*
 * Holds one required string under tag 1 as a protobuf-net response message, plus a lazily created
 * extension slot for fields it does not declare.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomNameResponse")]
  public class RandomNameResponse : global::ProtoBuf.IExtensible {
    public RandomNameResponse() {}
    
    private string _randomName;
    /// <summary>
    /// The field is required, yet the backing string starts null and stays so until it is set or
    /// read from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"randomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string randomName {
      get { return _randomName; }
      set { _randomName = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
