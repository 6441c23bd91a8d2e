/*
 * Describes an exchange reply as a protobuf-net message with four fields: a remaining count, an
 * exchange type, a repeated list of BagUpdateIndication.Item entries and takeGoldTime as a 64-bit
 * integer. The scalar fields are optional and dropped when zero. Field numbers this class does not
 * declare are kept in the extension object, so they survive a read-and-write round trip.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExchangeItemResponse")]
  public class ExchangeItemResponse : pb::IExtensible {
    public ExchangeItemResponse() {}

    private int _exchangeRemainTimes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exchangeRemainTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangeRemainTimes {
      get { return _exchangeRemainTimes; }
      set { _exchangeRemainTimes = value; }
    }
    private int _exchangeType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangeType {
      get { return _exchangeType; }
      set { _exchangeType = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so items is never null. Deserialization adds each
    /// incoming element to it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items {
      get { return _items; }
    }

    /// <summary>
    /// takeGoldTime is a long, so values past the int range, such as 5000000000, still fit. Zero is
    /// treated as unset and is not written.
    /// </summary>
    private long _takeGoldTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"takeGoldTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long takeGoldTime {
      get { return _takeGoldTime; }
      set { _takeGoldTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
