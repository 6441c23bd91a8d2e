/*
 * Encodes a request with two optional integers, type at tag 1 and id at tag 2, each defaulting to
 * 0.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UnLocPokemonRequest")]
  public partial class UnLocPokemonRequest : global::ProtoBuf.IExtensible
  {
    public UnLocPokemonRequest() {}
    
    /// <summary>
    /// Because the DefaultValue is 0, setting type or id to 0 emits no bytes for that field, and
    /// the receiver reads the same 0 from the missing tag. With both at 0 and no unknown fields,
    /// the message serializes to an empty buffer.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
