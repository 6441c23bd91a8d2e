/*
 * Carries a required float, rechargeNum, and a required integer, nowLevel.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UserPrivilegeInfoIndication")]
  public partial class UserPrivilegeInfoIndication : global::ProtoBuf.IExtensible
  {
    public UserPrivilegeInfoIndication() {}
    
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes. As a 32-bit float it holds about
    /// seven significant digits, so large totals lose precision.
    /// </summary>
    private float _rechargeNum;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rechargeNum
    {
      get { return _rechargeNum; }
      set { _rechargeNum = value; }
    }
    /// <summary>
    /// Required varint at tag 2, written even when it is 0.
    /// </summary>
    private int _nowLevel;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"nowLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nowLevel
    {
      get { return _nowLevel; }
      set { _nowLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
