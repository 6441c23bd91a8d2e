/*
 * CompetitionRecordResponse holds three nested contracts, CompetitionRecord, CompetitionRecordInfo
 * and RecordHero, but neither the outer type nor any nested one declares a ProtoMember, so every
 * one of them encodes to an empty message.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionRecordResponse")]
  public class CompetitionRecordResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// CompetitionRecord keeps unmapped decoded fields in its own extensionObject.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionRecord")]
    public class CompetitionRecord : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// CompetitionRecordInfo is separate from CompetitionRecord and shares no state with it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionRecordInfo")]
    public class CompetitionRecordInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// RecordHero likewise has no fields; no type here holds a list or field of it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecordHero")]
    public class RecordHero : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
