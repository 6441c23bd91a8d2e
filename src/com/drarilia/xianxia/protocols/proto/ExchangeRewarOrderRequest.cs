/*
 * Wraps a single required integer, count, as field 1 of a protobuf-net message. Because it is
 * required, it is written even when its value is zero.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExchangeRewarOrderRequest")]
  public class ExchangeRewarOrderRequest : pb::IExtensible {
    public ExchangeRewarOrderRequest() {}
    
    private int _count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Stores fields this class does not declare. The store is created only when protobuf-net asks
    /// for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
