/*
 * Carries one required rewardId at tag 1, encoded as a varint and written even when 0; unmapped
 * fields are kept through IExtensible.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaLivenessRewardResponse")]
  public class ArenaLivenessRewardResponse : IExtensible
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
