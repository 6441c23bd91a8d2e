/*
 * Notification carrying uid and type as required int fields 1 and 2, so both are written on every
 * encode, plus an extension object for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatClearIndication")]
  public class ChatClearIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required with no default: a uid of 0 is still sent as bytes 0x08 0x00, unlike the optional
    /// ints in neighbouring messages.
    /// </summary>
    private int _uid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Field 2, key byte 0x10; required, so always present in the output.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
