/*
 * Wraps one optional kick notice in a protobuf-net message. Readers should test kickUserNotify for
 * null, because an absent field 1 leaves it at its default.
 */
namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// Envelope for server notifies (GameMessage field 6). KickUserNotify is the one notify message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerNotify")]
  public class ServerNotify : global::ProtoBuf.IExtensible {
    private KickUserNotify _kickUserNotify = null;
    /// <summary>
    /// DefaultValue(null) matches the field's starting value, so a null kickUserNotify is skipped
    /// when writing and stays null when field 1 is missing on reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kickUserNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public KickUserNotify kickUserNotify {
      get { return _kickUserNotify; }
      set { _kickUserNotify = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
