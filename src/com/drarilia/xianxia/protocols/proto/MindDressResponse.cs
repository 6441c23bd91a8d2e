/*
 * Holds three optional string ids and is returned in Response at field 276. Each id is written as
 * a tag, a length and UTF-8 bytes, and the empty default is left out.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MindDressResponse")]
  public class MindDressResponse : global::ProtoBuf.IExtensible {
    private string _mindId = "";
    /// <summary>
    /// Field 1, tag 0x0A: a mindId of "ab" goes out as 0x0A 0x02 0x61 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mindId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mindId {
      get { return _mindId; }
      set { _mindId = value; }
    }
    private string _heroId = "";
    /// <summary>
    /// Field 2, tag 0x12. An empty heroId is skipped, so readers get "" whether the value was empty
    /// or missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private string _unloadId = "";
    /// <summary>
    /// Field 3, tag 0x1A. Independent of the other two ids; any subset of the three may be present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unloadId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string unloadId {
      get { return _unloadId; }
      set { _unloadId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
