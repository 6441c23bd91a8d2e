/*
 * Carries a repeated list of nested goodsInfo entries, each with int id, type and endTime.
 * goodsInfo maps only fields 1, 2 and 5, so data sent under field numbers 3 or 4 is not dropped
 * but kept in that entry's extension object. Every level omits zero ints and keeps its own
 * extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChargeInfoIndication")]
  public class ChargeInfoIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null; each entry is its own length-delimited field 1 record, appended in order when
    /// decoding, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ChargeInfoIndication.goodsInfo> _goodsInfoList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ChargeInfoIndication.goodsInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"goodsInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ChargeInfoIndication.goodsInfo> goodsInfoList {
      get { return _goodsInfoList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Element type of goodsInfoList; its contract name is goodsInfo as written, lowercase first
    /// letter included.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"goodsInfo")]
    public class goodsInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Fields 1 and 2 are optional varints, each omitted when 0.
      /// </summary>
      private int _id = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }

      private int _type = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }

      /// <summary>
      /// Field 5 gives key byte 0x28; a 0 endTime is omitted.
      /// </summary>
      private int _endTime = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int endTime {
        get { return _endTime; }
        set { _endTime = value; }
      }

      /// <summary>
      /// Also holds any values arriving under the unmapped field numbers 3 and 4.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
