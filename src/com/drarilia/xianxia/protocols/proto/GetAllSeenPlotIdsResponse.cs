/*
 * Defines a protobuf-net message holding one repeated int list, plotIds, under tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllSeenPlotIdsResponse")]
  public class GetAllSeenPlotIdsResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _plotIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The ints are not packed, so each id gets its own tag and varint and duplicates are kept. An
    /// empty list writes nothing and reads back as an empty list, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"plotIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> plotIds {
      get { return _plotIds; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
