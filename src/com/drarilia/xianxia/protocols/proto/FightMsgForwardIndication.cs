/*
 * Delivers fight messages for one fightIndex. Its fields match FightMsgForwardCommand number for
 * number and type for type, so the same bytes decode into either class.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightMsgForwardIndication")]
  public class FightMsgForwardIndication : global::ProtoBuf.IExtensible {
    
    private int _fightIndex = default(int);
    /// <summary>
    /// Required, so a fightIndex of 0 is still written. With varint encoding, a negative index
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightIndex {
      get { return _fightIndex; }
      set { _fightIndex = value; }
    }
  
    /// <summary>
    /// Getter-only list filled in place on read, so a reused instance keeps its old strings and
    /// gains the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fightMsg = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> fightMsg {
      get { return _fightMsg; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
