/*
 * Carries four optional integer fields for a map update; each is written as a varint only when it
 * is non-zero, and unknown fields read in are kept in extensionObject.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapUpdateIndication")]
  public class MapUpdateIndication : global::ProtoBuf.IExtensible {
    private int _middleMapId = default(int);
    /// <summary>
    /// Field 1, tag 0x08. Zero is the default and is left out, so an id of 0 cannot be told apart
    /// from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"middleMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int middleMapId {
      get { return _middleMapId; }
      set { _middleMapId = value; }
    }
    private int _middleMapStatus = default(int);
    /// <summary>
    /// Field 2, tag 0x10; a status of 3 is encoded as 0x10 0x03. Negative values are sign-extended
    /// and take ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"middleMapStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int middleMapStatus {
      get { return _middleMapStatus; }
      set { _middleMapStatus = value; }
    }
    private int _fightId = default(int);
    /// <summary>
    /// Field 3, tag 0x18; the value travels as a plain varint, so 300 takes two bytes, 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    private int _times = default(int);
    /// <summary>
    /// Field 4, tag 0x20. All four members are independent; setting times does not require any
    /// other member to be set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times {
      get { return _times; }
      set { _times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
