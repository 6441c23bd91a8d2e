/*
 * Describes the answer to a login-queue request as a protobuf-net contract. Tags 1 to 6 match
 * LoginQueueIndication field for field and reuse its nested LinkMessage for both endpoints. Tags 7
 * to 9 add a blackTime figure, a blackInfo text and a queue time. All members are optional with
 * defaults equal to their initializers, so zero, empty or null values are not written and missing
 * tags read back as those values.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginQueueResponse")]
  public class LoginQueueResponse : global::ProtoBuf.IExtensible {
    public LoginQueueResponse() {}
    
    /// <summary>
    /// The type is LoginQueueIndication.LinkMessage, so an endpoint decoded here has the same
    /// fields and defaults as in the queue notice; null means the tag was absent.
    /// </summary>
    private com.drarilia.xianxia.protocols.proto.LoginQueueIndication.LinkMessage _gameLink = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.LoginQueueIndication.LinkMessage gameLink {
      get { return _gameLink; }
      set { _gameLink = value; }
    }
    private com.drarilia.xianxia.protocols.proto.LoginQueueIndication.LinkMessage _chatLink = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.LoginQueueIndication.LinkMessage chatLink {
      get { return _chatLink; }
      set { _chatLink = value; }
    }
    private int _queueIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"queueIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int queueIndex {
      get { return _queueIndex; }
      set { _queueIndex = value; }
    }
    private float _estimatedTime = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"estimatedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float estimatedTime {
      get { return _estimatedTime; }
      set { _estimatedTime = value; }
    }
    private int _maxTime = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxTime {
      get { return _maxTime; }
      set { _maxTime = value; }
    }
    private int _minTime = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"minTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minTime {
      get { return _minTime; }
      set { _minTime = value; }
    }
    /// <summary>
    /// A value of 0 equals the default and is omitted, so a reader cannot tell a zero here from a
    /// response that never set it.
    /// </summary>
    private int _blackTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackTime {
      get { return _blackTime; }
      set { _blackTime = value; }
    }
    /// <summary>
    /// Starts as an empty string, so an instance with no text set returns empty rather than null.
    /// </summary>
    private string _blackInfo = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blackInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blackInfo {
      get { return _blackInfo; }
      set { _blackInfo = value; }
    }
    private int _queueTime = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"queueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int queueTime {
      get { return _queueTime; }
      set { _queueTime = value; }
    }
    /// <summary>
    /// Holds any tags this class does not declare and is created only when the library asks with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
