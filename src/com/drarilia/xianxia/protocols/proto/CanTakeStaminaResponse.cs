/*
 * Holds a reply made of a signed 64-bit leftTime, an int state and two repeated lists of nested
 * TakeStaminaInfo and TakeItemInfo entries, mapped to protobuf field numbers 1 to 4 through
 * protobuf-net attributes. protobuf-net writes members in field-number order, not in declaration
 * order, so the list at field 1 comes before leftTime at field 2 on the wire. The outer class and
 * both nested classes each keep unrecognised fields in their own extension object, so those fields
 * survive a decode and re-encode.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanTakeStaminaResponse")]
  public class CanTakeStaminaResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Because DefaultValue is 0, protobuf-net leaves this field out when it is 0, so a receiver
    /// reads 0 and absent the same way; leftTime 300, for example, is written as key byte 0x10
    /// (field 2, varint) followed by 0xAC 0x02.
    /// </summary>
    private long _leftTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long leftTime {
      get { return _leftTime; }
      set { _leftTime = value; }
    }

    /// <summary>
    /// Get-only and created non-null, so callers add entries instead of replacing the list;
    /// decoding appends each incoming element to this same instance, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CanTakeStaminaResponse.TakeStaminaInfo> _takeStaminaInfos = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CanTakeStaminaResponse.TakeStaminaInfo>();
    /// <summary>
    /// Not packed: each TakeStaminaInfo is written as its own length-delimited record under key
    /// byte 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"takeStaminaInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CanTakeStaminaResponse.TakeStaminaInfo> takeStaminaInfos {
      get { return _takeStaminaInfos; }
    }

    private int _state = default(int);
    /// <summary>
    /// TwosComplement is plain varint encoding, so a small non-negative state takes one byte while
    /// any negative state takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }

    /// <summary>
    /// Field 4 repeats TakeItemInfo entries; like the stamina list it is never null, and an empty
    /// list adds nothing to the output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CanTakeStaminaResponse.TakeItemInfo> _takeItemInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CanTakeStaminaResponse.TakeItemInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"takeItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.CanTakeStaminaResponse.TakeItemInfo> takeItemInfo {
      get { return _takeItemInfo; }
    }

    /// <summary>
    /// Holds fields whose numbers match no member; GetExtensionObject creates it only when
    /// createIfMissing is true, otherwise it may stay null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Element type of takeStaminaInfos; its two int fields are encoded inside each element's
    /// length prefix, and each is omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeStaminaInfo")]
    public class TakeStaminaInfo : global::ProtoBuf.IExtensible {
      private int _staminaIndex = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"staminaIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int staminaIndex {
        get { return _staminaIndex; }
        set { _staminaIndex = value; }
      }

      private int _state = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int state {
        get { return _state; }
        set { _state = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element type of takeItemInfo, with id, time and count at fields 1 to 3, each left out of the
    /// element's bytes when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeItemInfo")]
    public class TakeItemInfo : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// A long, so time values beyond int range are carried; 0 is not written.
      /// </summary>
      private long _time = default(long);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long time {
        get { return _time; }
        set { _time = value; }
      }

      private int _count = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int count {
        get { return _count; }
        set { _count = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
