/*
 * Returns the outcome of an expedition fight as a protobuf-net message with two fields.
 * nextEnemyInfos is an optional ExpeditionGetInfoResponse.EnemyInfo record, and awardItems is a
 * repeated list. The record is omitted when null and the list writes nothing when empty, so a
 * reply with neither carries no fields of its own.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
    [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionFightEndResponse")]
    public class ExpeditionFightEndResponse : pb::IExtensible {
    public ExpeditionFightEndResponse() {}
    
    /// <summary>
    /// EnemyInfo is a class, so this starts as null, which matches the DefaultValue(null)
    /// attribute. A reply without field 1 leaves it null, so callers test it before reading.
    /// </summary>
    private com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo _nextEnemyInfos = default(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nextEnemyInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo nextEnemyInfos {
      get { return _nextEnemyInfos; }
      set { _nextEnemyInfos = value; }
    }
  
    /// <summary>
    /// The list is never null and is filled by appending, so award items come back in the order
    /// they were written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }

      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
