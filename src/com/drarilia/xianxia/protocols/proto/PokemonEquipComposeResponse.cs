/*
 * Declares a protobuf-net response with two repeated fields whose elements are the nested Item and
 * Mind types of BagUpdateIndication. Each list is created with the instance and filled in place,
 * and unknown tags are kept in the extension object.
 */
using com.drarilia.xianxia.protocols;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonEquipComposeResponse")]
  public class PokemonEquipComposeResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly with a getter only, so protobuf-net appends each decoded element under
    /// tag 1 to this list. Each element is written as its own length-delimited field 1 entry, and
    /// an empty list adds nothing to the output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _Item = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> Item
    {
      get { return _Item; }
    }
  
    /// <summary>
    /// Uses the same in-place list rule under tag 2, independent of the Item list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> mind
    {
      get { return _mind; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
