/*
 * Describes a login-queue notice as a protobuf-net contract: optional game and chat endpoints, a
 * queue position, and estimated, maximum and minimum wait figures. Each member is optional and has
 * a DefaultValue that matches its field initializer. Protobuf-net therefore skips a member whose
 * value equals that default, and a reader that finds the tag absent sees the same default. The
 * nested LinkMessage holds one endpoint and is also the endpoint type used by LoginQueueResponse,
 * so changing it alters both messages.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginQueueIndication")]
  public class LoginQueueIndication : global::ProtoBuf.IExtensible {
    public LoginQueueIndication() {}
    
    /// <summary>
    /// Null means no endpoint: the tag is left out on write and the field stays null on read, so
    /// reading ip or port needs a null check first.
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
    /// <summary>
    /// Because 0 is the default, a position of 0 is never written and cannot be told apart from an
    /// absent field.
    /// </summary>
    private int _queueIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"queueIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int queueIndex {
      get { return _queueIndex; }
      set { _queueIndex = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four fixed bytes; an estimate of exactly 0.0 equals the
    /// default and is omitted.
    /// </summary>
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LinkMessage")]
    public class LinkMessage : global::ProtoBuf.IExtensible {
      public LinkMessage() {}
      
      /// <summary>
      /// The empty string is both the initializer and the DefaultValue, so an unset address is left
      /// off the wire and reads back as empty, not null.
      /// </summary>
      private string _ip = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string ip {
        get { return _ip; }
        set { _ip = value; }
      }
      /// <summary>
      /// Port 0 matches the default, so it is not written; a reader sees 0 both for an explicit
      /// zero and for a missing tag.
      /// </summary>
      private int _port = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int port {
        get { return _port; }
        set { _port = value; }
      }
      private int _serverid = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int serverid {
        get { return _serverid; }
        set { _serverid = value; }
      }
      private int _chargeZoneId = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chargeZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int chargeZoneId {
        get { return _chargeZoneId; }
        set { _chargeZoneId = value; }
      }
      /// <summary>
      /// Keeps unrecognised tags for this endpoint, separate from the extension object of the
      /// enclosing message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
