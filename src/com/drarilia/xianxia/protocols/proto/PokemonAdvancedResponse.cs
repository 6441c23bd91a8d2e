/*
 * Declares a protobuf-net response with two optional ints under tags 1 and 2. Each has a default
 * of 0 that matches its backing field's starting value, so a member still at 0 is not written, and
 * an absent tag leaves it at 0 on read.
 */
using com.drarilia.xianxia.protocols;
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonAdvancedResponse")]
  public class PokemonAdvancedResponse : global::ProtoBuf.IExtensible
  {
    private int _pokemonId;
    /// <summary>
    /// Because both members are optional with a default of 0, a response whose pokemonId and star
    /// are both 0 serializes to an empty message and reads back with the same values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pokemonId
    {
      get { return _pokemonId; }
      set { _pokemonId = value; }
    }
    private int _star;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
