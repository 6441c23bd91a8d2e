/*
 * Returns records as a repeated tag-1 field of ArenaChallengeEndIndication.Record sub-messages,
 * each written as its own length-delimited entry. The list is created once and filled in place
 * when read, and an empty list writes nothing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaRecordResponse")]
  public class ArenaRecordResponse : IExtensible
  {
    private readonly List<ArenaChallengeEndIndication.Record> _record = new List<ArenaChallengeEndIndication.Record>();
    [ProtoMember(1, DataFormat = DataFormat.Default, Name=@"record")]
    public List<ArenaChallengeEndIndication.Record> record
    {
      get { return this._record; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }

}
