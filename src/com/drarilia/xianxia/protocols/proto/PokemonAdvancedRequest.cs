/*
 * Declares a protobuf-net request holding a single required int under tag 1, which is written even
 * when it is 0. Unknown tags are kept in the extension object.
 */
using com.drarilia.xianxia.protocols;
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonAdvancedRequest")]
  public class PokemonAdvancedRequest : global::ProtoBuf.IExtensible
  {
    private int _pokemonId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pokemonId
    {
      get { return _pokemonId; }
      set { _pokemonId = value; }
    }
    /// <summary>
    /// Stores fields with undeclared tags so they survive a read followed by a write of the same
    /// instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
