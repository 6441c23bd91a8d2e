/*
 * Returns a single unsigned 64-bit value in optional field 1, defaulting to zero.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 物品过期 unix 时间戳
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemOutTimeResponse")]
  public class ItemOutTimeResponse : pb::IExtensible {
    private ulong _leftTime = (ulong)0;
    private pb::IExtension extensionObject;
    public ItemOutTimeResponse() {}

    /// <summary>
    /// Zero equals the default and is omitted, so a reply without field 1 reads back as 0. A
    /// receiver cannot tell an absent value from a zero one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong leftTime {
      get { return _leftTime; }
      set { _leftTime = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
