/*
 * Returns one AllRewardIdList group, the same nested type used in the turntable status reply. Code
 * that reads groups from that reply can read this one the same way.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"IsRefreshTurntableRewardResponse")]
  public class IsRefreshTurntableRewardResponse : pb::IExtensible {
    private IsOpenTurntableRandomResponse.AllRewardIdList _allRewardIdList;
    private pb::IExtension extensionObject;
    public IsRefreshTurntableRewardResponse() {}

    /// <summary>
    /// Marked required, yet the backing field starts null. It is filled only when a group is
    /// assigned or read from the stream.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"allRewardIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public IsOpenTurntableRandomResponse.AllRewardIdList allRewardIdList {
      get { return _allRewardIdList; }
      set { _allRewardIdList = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
