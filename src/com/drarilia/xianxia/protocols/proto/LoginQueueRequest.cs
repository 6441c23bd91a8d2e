/*
 * Carries a request to join the login queue as a protobuf-net contract, with three text
 * identifiers and a server id, all optional. Each field initializer matches its DefaultValue. So
 * empty strings and a zero server id are left off the wire, and an absent tag reads back as that
 * same value.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginQueueRequest")]
  public class LoginQueueRequest : global::ProtoBuf.IExtensible {
    public LoginQueueRequest() {}
    
    private string _openId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string openId {
      get { return _openId; }
      set { _openId = value; }
    }
    private string _channel = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel {
      get { return _channel; }
      set { _channel = value; }
    }
    private string _plat = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plat {
      get { return _plat; }
      set { _plat = value; }
    }
    /// <summary>
    /// TwosComplement makes this an ordinary varint; a negative id would take ten bytes.
    /// </summary>
    private int _serverid = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverid {
      get { return _serverid; }
      set { _serverid = value; }
    }
    /// <summary>
    /// Keeps unrecognised tags from a peer so they survive when the request is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
