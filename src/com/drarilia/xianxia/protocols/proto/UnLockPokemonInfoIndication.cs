/*
 * Carries one optional nested PokmonInfo message, a type declared inside
 * GetAllPokemonInfoResponse, under tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UnLockPokemonInfoIndication")]
  public partial class UnLockPokemonInfoIndication : global::ProtoBuf.IExtensible
  {
    public UnLockPokemonInfoIndication() {}
    
    /// <summary>
    /// Null by default and left out of the output while null. When tag 1 is missing on reading it
    /// stays null, so consumers need a null check; tag numbers, not property names, decide wire
    /// compatibility.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo _pokmonInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pokmonInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo pokmonInfo
    {
      get { return _pokmonInfo; }
      set { _pokmonInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
