/*
 * Defines a protobuf-net message with two scalar int fields and a repeated list of nested
 * RewardStatusInfo records. Each record holds three optional ints. The properties appear in tag
 * order 1 to 3 in both classes. The list is readonly and filled by appending, and each class keeps
 * an extension store for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserPrivilegeResponse")]
  public class GetUserPrivilegeResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An optional varint under tag 1. A value of 0 is not written, and on read, an absent field
    /// leaves the initializer value 0.
    /// </summary>
    private int _nowLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nowLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nowLevel {
      get { return _nowLevel; }
      set { _nowLevel = value; }
    }
    /// <summary>
    /// A 32-bit int, so a value beyond int.MaxValue cannot be held. Like the other int fields, 0 is
    /// omitted.
    /// </summary>
    private int _rechargeNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rechargeNum {
      get { return _rechargeNum; }
      set { _rechargeNum = value; }
    }
    /// <summary>
    /// Readonly and filled by appending. This class does not link each entry's vipLevel to nowLevel
    /// or sort the entries by it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RewardStatusInfo> _rewardStatusInfo = new global::System.Collections.Generic.List<RewardStatusInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rewardStatusInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RewardStatusInfo> rewardStatusInfo {
      get { return _rewardStatusInfo; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// A record with all three fields at 0 is written as the tag 3 key 0x1A followed by a length of
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardStatusInfo")]
    public class RewardStatusInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// A raw int, so any status codes are defined elsewhere. 0 is indistinguishable from absent
      /// on the wire.
      /// </summary>
      private int _exclusiveStatus = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exclusiveStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int exclusiveStatus {
        get { return _exclusiveStatus; }
        set { _exclusiveStatus = value; }
      }
      private int _directRewardStatus = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"directRewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int directRewardStatus {
        get { return _directRewardStatus; }
        set { _directRewardStatus = value; }
      }
      /// <summary>
      /// Tag 3 within the record. A vipLevel of 4 adds the bytes 0x18 0x04 to the record body.
      /// </summary>
      private int _vipLevel = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int vipLevel {
        get { return _vipLevel; }
        set { _vipLevel = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
