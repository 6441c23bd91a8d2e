/*
 * Sends a list of Empowerment entries, each made of id, status and fightId ints at tags 1 to 3.
 * Every nested int is optional with a default of 0, so writing skips zeros and a receiver cannot
 * tell a zero value from an absent field.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EmpowermentIndication")]
  public class EmpowermentIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Created with the instance and never replaced; decoded entries are appended in wire order, so
    /// list order matches the sender's order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Empowerment> _empowerment = new global::System.Collections.Generic.List<Empowerment>();
    [global::ProtoBuf.ProtoMember(1, Name=@"empowerment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Empowerment> empowerment {
      get { return _empowerment; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Each entry carries its own extension object, so fields this contract does not know survive a
    /// decode and re-encode of a single entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Empowerment")]
    public class Empowerment : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private int _status = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int status {
        get { return _status; }
        set { _status = value; }
      }
      /// <summary>
      /// Optional like its siblings: a value of 0 is not written, so id 5 with status 0 and fightId
      /// 0 encodes as only the tag-1 field.
      /// </summary>
      private int _fightId = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
