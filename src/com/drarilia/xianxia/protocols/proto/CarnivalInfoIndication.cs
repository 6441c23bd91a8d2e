/*
 * Wraps a whole CarnivalInfoResponse as a length-prefixed sub-message in field 1, plus an
 * extension object for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CarnivalInfoIndication")]
  public class CarnivalInfoIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null unless set, and nothing is written while null; an indication decoded without field 1
    /// leaves this null, so callers must check before reading the activity data.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse _carnivalInfoResponse = default(global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"carnivalInfoResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse))]
    public global::com.drarilia.xianxia.protocols.proto.CarnivalInfoResponse carnivalInfoResponse {
      get { return _carnivalInfoResponse; }
      set { _carnivalInfoResponse = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
