/*
 * Sends one required arenaId int at tag 1 as a varint, written even when 0; tags it does not
 * declare are held in the IExtensible extension object.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaRecordRequest")]
  public class ArenaRecordRequest : IExtensible
  {
    private int _arenaId;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name=@"arenaId", DataFormat = DataFormat.TwosComplement)]
    public int arenaId
    {
      get { return this._arenaId; }
      set { this._arenaId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }

}
