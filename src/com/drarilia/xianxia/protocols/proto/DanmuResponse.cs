/*
 * Carries a list of strings with a plotID string and an int state, which protobuf-net maps to
 * fields 1, 2 and 3. Unset scalars equal their DefaultValue and are not written, so an empty
 * plotID or a state of 0 looks the same on the wire as an absent field.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanmuResponse")]
  public class DanmuResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and created with the instance, so it is never null. Deserializing appends each
    /// incoming string to this list instead of replacing its contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _danmuInfos = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"danmuInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> danmuInfos {
      get { return _danmuInfos; }
    }
    private string _plotID = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plotID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plotID {
      get { return _plotID; }
      set { _plotID = value; }
    }
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
