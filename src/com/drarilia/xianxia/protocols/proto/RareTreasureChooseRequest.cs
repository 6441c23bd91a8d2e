/*
 * Sends a list of int ids under tag 1 as a protobuf-net request, with an extension slot kept for
 * fields it does not declare.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RareTreasureChooseRequest")]
  public class RareTreasureChooseRequest : global::ProtoBuf.IExtensible {
    public RareTreasureChooseRequest() {}
    
    /// <summary>
    /// Created once and readonly, so callers add ids to the returned list rather than assign one;
    /// each id, duplicates included, is written in list order as its own unpacked varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _chooseId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"chooseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> chooseId {
      get { return _chooseId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
