/*
 * Carries two repeated fields in a protobuf-net message: awardItems of BagUpdateIndication.Item
 * and mind of BagUpdateIndication.Mind. Both lists exist from construction, are filled by
 * appending on read, and write nothing when empty.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionOpenBoxResponse")]
  public class ExpeditionOpenBoxResponse : pb::IExtensible {
    public ExpeditionOpenBoxResponse() {}
    
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }
  

    /// <summary>
    /// This property is named mind, while ExpeditionGetInfoResponse uses Minds for the same element
    /// type. Only the number 2 is encoded, so the spelling does not affect the wire format.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }

      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
