/*
 * Declares a protobuf-net request holding one required int under tag 1, which is written on every
 * serialization even when 0. Unknown tags go to the extension object.
 */
using com.drarilia.xianxia.protocols;
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonTakeRewardRequest")]
  public class PokemonTakeRewardRequest : global::ProtoBuf.IExtensible
  {
    private int _rewardId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    /// <summary>
    /// Keeps fields with undeclared tags so they are written back if this instance is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
