/*
 * DanmuRequest sends a plotName string at tag 1 and two int bounds, startTime and endTime, at tags
 * 2 and 3, all optional and omitted when empty or zero.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanmuRequest")]
  public class DanmuRequest : global::ProtoBuf.IExtensible {
    private string _plotName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"plotName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plotName {
      get { return _plotName; }
      set { _plotName = value; }
    }
    /// <summary>
    /// A startTime of 0 is not written, so the receiver sees the same bytes as for no start at all.
    /// </summary>
    private int _startTime = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    /// <summary>
    /// endTime 300 encodes as key 0x18 followed by the varint 0xAC 0x02.
    /// </summary>
    private int _endTime = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
