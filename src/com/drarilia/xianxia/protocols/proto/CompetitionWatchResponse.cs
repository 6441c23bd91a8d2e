/*
 * CompetitionWatchResponse nests CompetitionTeam, CompetitionWinOrLose and WatchInfo, and none of
 * the four contracts declares a field or refers to another, so each encodes empty on its own.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionWatchResponse")]
  public class CompetitionWatchResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// CompetitionTeam has its own extension store; unknown fields decoded into it stay there.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionTeam")]
    public class CompetitionTeam : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// CompetitionWinOrLose follows the same empty pattern.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionWinOrLose")]
    public class CompetitionWinOrLose : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// WatchInfo: no mapped fields, with a separate extensionObject for each instance.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WatchInfo")]
    public class WatchInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
