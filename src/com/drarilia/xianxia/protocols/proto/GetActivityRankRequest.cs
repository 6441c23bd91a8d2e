/*
 * Asks for one page of an activity ranking, chosen by an int activityType. Both page and
 * activityType are required, so they are written even at zero, and a negative value takes ten
 * bytes as a sign-extended varint.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"GetActivityRankRequest")]
  public class GetActivityRankRequest : IExtensible
  {
    private int _page;
    [ProtoMember(1, IsRequired = true, Name=@"page", DataFormat = DataFormat.TwosComplement)]
    public int page
    {
      get { return _page; }
      set { _page = value; }
    }
    private int _activityType;
    [ProtoMember(2, IsRequired = true, Name=@"activityType", DataFormat = DataFormat.TwosComplement)]
    public int activityType
    {
      get { return _activityType; }
      set { _activityType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
