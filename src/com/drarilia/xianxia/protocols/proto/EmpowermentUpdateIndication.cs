/*
 * Reports changes as two lists: EmpowermentOpen entries, each an id plus a fightId, at tag 1, and
 * bare int ids at tag 2. Both lists are readonly and never null, and decoding appends to them, so
 * a fresh instance per message keeps separate updates apart.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EmpowermentUpdateIndication")]
  public class EmpowermentUpdateIndication : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<EmpowermentOpen> _empowermentOpen = new global::System.Collections.Generic.List<EmpowermentOpen>();
    [global::ProtoBuf.ProtoMember(1, Name=@"empowermentOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EmpowermentOpen> empowermentOpen {
      get { return _empowermentOpen; }
    }
    /// <summary>
    /// Not marked packed, so each id is written with its own tag-2 key followed by a varint; three
    /// ids produce three key/value pairs.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _closeId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"closeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> closeId {
      get { return _closeId; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EmpowermentOpen")]
    public class EmpowermentOpen : global::ProtoBuf.IExtensible {
      /// <summary>
      /// With id 0 and fightId 0 both fields equal their defaults, so the entry's body is empty,
      /// but the list still writes its tag and a zero length and the receiver sees one element.
      /// </summary>
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private int _fightId = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fightId {
        get { return _fightId; }
        set { _fightId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
