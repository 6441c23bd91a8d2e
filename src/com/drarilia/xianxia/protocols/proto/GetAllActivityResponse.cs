/*
 * Tree of message contracts: the outer response nests ActivityInfo, which nests EggFrenzyInfo and
 * MissionInfo, alongside six sibling contracts. None declares a member, so no type refers to
 * another through a field, and the nesting shapes only the C# type names, not the wire format.
 * Every field received by any of them is stored in that object's own extension and written back
 * unchanged when it is serialized.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllActivityResponse")]
  public class GetAllActivityResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Because the outer type declares no fields, none of the nested types below are read from it
    /// directly; any data for them arrives in this extension as raw fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Holds the two nested contracts only as C# types; an ActivityInfo instance has no
    /// EggFrenzyInfo or MissionInfo member, so those are serialized on their own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
    public class ActivityInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Referenced as GetAllActivityResponse.ActivityInfo.EggFrenzyInfo; any fields it receives
      /// live in its extension.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EggFrenzyInfo")]
      public class EggFrenzyInfo : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      /// <summary>
      /// Distinct from SActivityMission below; the two share no code, and each keeps unknown fields
      /// in its own extension.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionInfo")]
      public class MissionInfo : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
    /// <summary>
    /// SActivity and the five contracts after it follow one pattern: no members, an extension
    /// object and a contract name equal to the class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SActivity")]
    public class SActivity : global::ProtoBuf.IExtensible {
      /// <summary>
      /// GetExtensionObject creates the backing extension only when createIfMissing is true; with
      /// false it returns the current one, which stays null until a field has been stored.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SActivityController")]
    public class SActivityController : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SActivityGrid")]
    public class SActivityGrid : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SActivityMission")]
    public class SActivityMission : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SActivityRankReward")]
    public class SActivityRankReward : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Same memberless pattern as its siblings; its received fields are kept and re-emitted through
    /// its own extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SRecharge")]
    public class SRecharge : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
