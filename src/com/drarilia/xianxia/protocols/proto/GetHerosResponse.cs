/*
 * Defines a protobuf-net message with three repeated fields: a list of nested RedPoint entries and
 * two lists of ints. Each list is created with the object and has no setter, so protobuf-net fills
 * it by appending while reading, and callers add to it directly before writing. Each class keeps
 * an extension object, so fields whose tags it does not know survive a read followed by a write.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetHerosResponse")]
  public class GetHerosResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and never replaced, so deserializing into an existing instance adds to whatever the
    /// list already holds rather than clearing it. Under tag 1, each RedPoint is written as its own
    /// length-delimited record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RedPoint> _redPoints = new global::System.Collections.Generic.List<RedPoint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"redPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RedPoint> redPoints {
      get { return _redPoints; }
    }
    /// <summary>
    /// The list is not packed, so each int is written with its own tag 2 key. A value of 7 becomes
    /// the two bytes 0x10 0x07, and a negative value takes a ten-byte varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _yaofuTids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"yaofuTids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> yaofuTids {
      get { return _yaofuTids; }
    }
    private readonly global::System.Collections.Generic.List<int> _collectHeroMissionIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"collectHeroMissionIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> collectHeroMissionIds {
      get { return _collectHeroMissionIds; }
    }
    /// <summary>
    /// Stores fields read with unknown tags. It is passed by ref, so the first call with
    /// createIfMissing true can create it on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Each entry pairs an id with an int flag. Both default to 0, so an entry whose values are all
    /// 0 writes as an empty record.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPoint")]
    public class RedPoint : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// An int, not a bool, so values other than 0 and 1 pass through unchanged. Because 0 equals
      /// DefaultValue, it is left off the wire, and a reader cannot tell an explicit 0 from an
      /// absent field.
      /// </summary>
      private int _hasRed = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasRed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hasRed {
        get { return _hasRed; }
        set { _hasRed = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
