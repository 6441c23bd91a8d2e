/*
 * Sends one required ruleId for a rule battle refresh, as a varint that is written even when 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlushRuleBattleRequest")]
  public class FlushRuleBattleRequest : global::ProtoBuf.IExtensible {
    
    private int _ruleId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ruleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ruleId {
      get { return _ruleId; }
      set { _ruleId = value; }
    }
    /// <summary>
    /// Keeps incoming fields this class has no property for, so they survive a read and a rewrite.
    /// The object is created only on request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
