/*
 * Wraps a whole Carnival2InfoResponse as a sub-message in field 1, so its body is exactly that
 * response's encoding behind a length prefix, plus an extension object for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Carnival2InfoIndication")]
  public class Carnival2InfoIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null unless set, and a null value writes nothing; an indication decoded without field 1
    /// leaves this null, so callers must check before reading the missions or countdowns.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse _carnival2InfoResponse = default(global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"carnival2InfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse))]
    public global::com.drarilia.xianxia.protocols.proto.Carnival2InfoResponse carnival2InfoResponse {
      get { return _carnival2InfoResponse; }
      set { _carnival2InfoResponse = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
