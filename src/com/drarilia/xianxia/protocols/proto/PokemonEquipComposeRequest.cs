/*
 * Declares a protobuf-net request with two required ints under tags 1 and 2. Both are written on
 * every serialization even when 0, and unknown tags go to the extension object.
 */
using com.drarilia.xianxia.protocols;
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonEquipComposeRequest")]
  public class PokemonEquipComposeRequest : global::ProtoBuf.IExtensible
  {
    private int _equipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipId
    {
      get { return _equipId; }
      set { _equipId = value; }
    }
    /// <summary>
    /// The setter accepts any int, including 0 or a negative value. A negative count is written as
    /// a ten-byte varint.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
