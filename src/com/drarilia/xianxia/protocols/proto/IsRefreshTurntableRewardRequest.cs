/*
 * Asks to refresh one turntable reward group by naming the activity, the group type and a refresh
 * count. All three ints are required and therefore always written.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"IsRefreshTurntableRewardRequest")]
  public class IsRefreshTurntableRewardRequest : pb::IExtensible {
    private int _activityId;
    private int _type;
    private int _refreshNum;
    private pb::IExtension extensionObject;
    public IsRefreshTurntableRewardRequest() {}

    /// <summary>
    /// In IsOpenTurntableRandomResponse, the same-named members are optional. Here they are
    /// required, so a zero is still sent as an explicit field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId {
      get { return _activityId; }
      set { _activityId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// This member is lowercase, while AllRewardIdList names its member RefreshNum. Only code that
    /// refers to the property needs the exact casing, since the wire uses field numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshNum {
      get { return _refreshNum; }
      set { _refreshNum = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
