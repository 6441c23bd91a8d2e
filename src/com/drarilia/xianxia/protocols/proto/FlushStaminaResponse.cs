/*
 * Returns two stamina values, curStamina and nextStamina, as optional varints.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlushStaminaResponse")]
  public class FlushStaminaResponse : global::ProtoBuf.IExtensible {
    
    private int _curStamina = default(int);
    /// <summary>
    /// Both fields carry DefaultValue 0, so a stamina of 0 is not written. The receiver sees 0
    /// either way and cannot tell an omitted value from a real 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curStamina {
      get { return _curStamina; }
      set { _curStamina = value; }
    }
    private int _nextStamina = default(int);
    /// <summary>
    /// A negative value is still written, as a varint that costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextStamina {
      get { return _nextStamina; }
      set { _nextStamina = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
