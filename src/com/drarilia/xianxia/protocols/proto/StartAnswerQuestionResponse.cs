/*
 * Reply message holding one repeated integer list, question, under tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartAnswerQuestionResponse")]
  public class StartAnswerQuestionResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _question = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Unpacked repeated field, so each element is written with its own tag. The list is
    /// getter-only, so readers append into the existing instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"question", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> question
    {
      get { return _question; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
