/*
 * Declares a protobuf-net request with one required int under tag 1 and two repeated string fields
 * under tags 2 and 3. The lists are created with the instance and exposed read-only, so callers
 * fill them with Add rather than assigning new lists. Unknown tags go to the extension object.
 */
using com.drarilia.xianxia.protocols;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonDevourRequest")]
  public class PokemonDevourRequest : global::ProtoBuf.IExtensible
  {
    private int _pokemonId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pokemonId
    {
      get { return _pokemonId; }
      set { _pokemonId = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded items to this
    /// existing list. Deserializing into an instance that already holds ids appends to them rather
    /// than replacing them, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _useHeroId = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each string is written as its own field 2 entry, in list order, because strings cannot use
    /// packed encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"useHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> useHeroId
    {
      get { return _useHeroId; }
    }
  
    /// <summary>
    /// Works the same way as useHeroId but under tag 3. The two lists are independent, and either
    /// may be empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _useCardId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"useCardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> useCardId
    {
      get { return _useCardId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
