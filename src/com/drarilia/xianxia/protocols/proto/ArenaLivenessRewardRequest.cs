/*
 * Carries one required rewardId at tag 1, written as a varint even when 0; any tags it does not
 * declare are kept in the lazily created extension object.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaLivenessRewardRequest")]
  public class ArenaLivenessRewardRequest : IExtensible
  {
    private int _rewardId;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return this._rewardId; }
      set { this._rewardId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }

}
