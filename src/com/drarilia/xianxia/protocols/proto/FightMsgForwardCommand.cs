/*
 * Sends a list of fight messages as strings, tagged with a required fightIndex, in the same field
 * layout as FightMsgForwardIndication.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightMsgForwardCommand")]
  public class FightMsgForwardCommand : global::ProtoBuf.IExtensible {
    
    private int _fightIndex = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightIndex {
      get { return _fightIndex; }
      set { _fightIndex = value; }
    }
  
    /// <summary>
    /// Repeated string field 2. Each string goes out as its own length-prefixed UTF-8 entry in list
    /// order, and the list is empty rather than null when none are sent.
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
