/*
 * Carries one string heroId as protobuf field 1, plus an extension object that keeps any
 * unrecognised fields.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaptainChangeIndication")]
  public class CaptainChangeIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Initialised so the property is non-null after construction; a value equal to the
    /// DefaultValue is not written.
    /// </summary>
    private string _heroId = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
