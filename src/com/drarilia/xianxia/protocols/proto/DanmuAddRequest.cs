/*
 * DanmuAddRequest sends three optional strings, danmuInfo, plotName and time, at tags 1 to 3; each
 * one defaults to and omits the empty string.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanmuAddRequest")]
  public class DanmuAddRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Key byte 0x0A, then the UTF-8 length and bytes; an empty value is not written.
    /// </summary>
    private string _danmuInfo = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"danmuInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string danmuInfo {
      get { return _danmuInfo; }
      set { _danmuInfo = value; }
    }
    private string _plotName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plotName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plotName {
      get { return _plotName; }
      set { _plotName = value; }
    }
    /// <summary>
    /// time is a string here, unlike the int startTime and endTime of DanmuRequest, so it is sent
    /// as text with key 0x1A.
    /// </summary>
    private string _time = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string time {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
