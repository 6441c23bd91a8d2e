/*
 * Declares a message with no fields of its own plus four nested contracts, ScRaretreasureConsume,
 * ScRaretreasureController, ScRaretreasurePool and ScRaretreasureReward, none of which declares
 * fields either. The outer class has no member of any nested type, so an incoming body is kept
 * whole as unknown data in the outer extensionObject.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RareTreasureIndication")]
  public class RareTreasureIndication : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Nested contract with no fields; each nested type has its own extensionObject, which is used
    /// only when an instance of that type is serialized or read directly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScRaretreasureConsume")]
    public class ScRaretreasureConsume : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Has no fields, like its siblings; an empty instance serialized on its own produces zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScRaretreasureController")]
    public class ScRaretreasureController : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// No declared fields; the contract Name given here is the name that schema text produced by
    /// protobuf-net would show for it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScRaretreasurePool")]
    public class ScRaretreasurePool : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Last of the four nested contracts, also without fields; no member of RareTreasureIndication
    /// refers to any of them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScRaretreasureReward")]
    public class ScRaretreasureReward : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
