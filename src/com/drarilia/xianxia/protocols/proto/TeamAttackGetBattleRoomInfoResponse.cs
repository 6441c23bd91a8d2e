/*
 * Declares a reply contract and four nested contracts, none with a ProtoMember, so the only wire
 * data each one carries sits in its own extension object. Nesting only scopes the C# names: each
 * contract keeps the short name given in its attribute, and no outer member refers to the nested
 * types.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackGetBattleRoomInfoResponse")]
  public class TeamAttackGetBattleRoomInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The field is filled only when needed. GetExtensionObject passes it by ref so protobuf-net
    /// can create the store there when createIfMissing is true. When createIfMissing is false and
    /// nothing was stored, it returns null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// BattleInfo, BufferInfo, CityInfo and TeamInfo share this shape, each with its own extension
    /// field, so data read into one never shows up in another.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInfo")]
    public class BattleInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BufferInfo")]
    public class BufferInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CityInfo")]
    public class CityInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
    public class TeamInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
