/*
 * Defines a protobuf-net request with three required integers, exchangeType, count and fiestaId,
 * numbered 1 to 3 on the wire. Because each one is required, all three are written even when zero,
 * so a zero count is sent explicitly rather than left out.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExchangeItemRequest")]
  public class ExchangeItemRequest : pb::IExtensible {
    public ExchangeItemRequest() {}
    
    private int _exchangeType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchangeType {
      get { return _exchangeType; }
      set { _exchangeType = value; }
    }
    /// <summary>
    /// count is a signed varint, so 1 costs one byte after the tag and a negative count would take
    /// ten. Nothing in this class rejects zero or negative values.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private int _fiestaId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fiestaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fiestaId {
      get { return _fiestaId; }
      set { _fiestaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
