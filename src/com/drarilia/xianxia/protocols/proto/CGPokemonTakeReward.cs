/*
 * Defines two protobuf-net message contracts: a reward response that carries a repeated list of
 * BagUpdateIndication.Item entries under tag 1, and an up-star request that carries one int id
 * under tag 1. Each keeps its own extension object, so fields it does not declare can be held
 * after reading and written back out.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonTakeRewardResponse")]
  public class PokemonTakeRewardResponse : global::ProtoBuf.IExtensible {
    public PokemonTakeRewardResponse() {}
    
    /// <summary>
    /// The list is readonly and created up front, so the getter never returns null and
    /// deserialization fills it by adding items; an empty list writes nothing for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }
  
    /// <summary>
    /// Stays null until Extensible.GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonUpStarRequest")]
  public class PokemonUpStarRequest : global::ProtoBuf.IExtensible {
    public PokemonUpStarRequest() {}
    
    private int _pokemonId = default(int);
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, an id of 0 is left off the wire and reads
    /// back as 0; TwosComplement makes a negative id a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pokemonId {
      get { return _pokemonId; }
      set { _pokemonId = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
