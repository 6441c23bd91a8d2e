/*
 * Sends one required recordId string at tag 1 as length-prefixed UTF-8. Unlike the optional
 * strings elsewhere, its backing field has no initializer, so it starts as null.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaRecordPlaybackRequest")]
  public class ArenaRecordPlaybackRequest : IExtensible
  {
    private string _recordId;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name=@"recordId", DataFormat = DataFormat.Default)]
    public string recordId
    {
      get { return this._recordId; }
      set { this._recordId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }

}
