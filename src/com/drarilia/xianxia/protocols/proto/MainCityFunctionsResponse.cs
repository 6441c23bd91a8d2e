/*
 * Defines a reply type with no fields of its own plus a nested MainCityFunction item holding two
 * integers. The outer class declares no list or member of the nested item, so data sent inside the
 * outer message is kept only as unknown extension data.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MainCityFunctionsResponse")]
  public class MainCityFunctionsResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Nested item pairing an id with an integer flag; both are optional varints whose zero values
    /// are not written, so an all-zero item has an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MainCityFunction")]
    public class MainCityFunction : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      /// <summary>
      /// Field 1, tag 0x08: an id of 7 is written 0x08 0x07. An id of 0 is omitted and reads back
      /// as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private int _hasRedPoint = default(int);
      /// <summary>
      /// An int rather than a bool, at field 2 (tag 0x10); a value of 1 gives 0x10 0x01, and an
      /// absent field reads back as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hasRedPoint {
        get { return _hasRedPoint; }
        set { _hasRedPoint = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
