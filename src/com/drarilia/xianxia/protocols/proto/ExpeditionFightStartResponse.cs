/*
 * Carries fight setup as a protobuf-net message made only of three repeated fields. myPos and
 * enemyPos hold StartFightRequest.TeamPos entries, and figthList holds
 * ArenaChallengeResponse.ArenaMemberInfo entries. Each list is readonly, created with the object
 * and filled by appending during deserialization, so callers add to it instead of replacing it. A
 * message whose three lists are all empty serializes to no fields at all.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionFightStartResponse")]
  public class ExpeditionFightStartResponse : pb::IExtensible {
    public ExpeditionFightStartResponse() {}

    /// <summary>
    /// Each TeamPos is written as a separate sub-message under field 1, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _myPos = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(1, Name=@"myPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> myPos {
      get { return _myPos; }
    }
    
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _enemyPos = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(2, Name=@"enemyPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> enemyPos {
      get { return _enemyPos; }
    }

    /// <summary>
    /// Only the number 3 goes on the wire; the Name value is not encoded. Renaming the property or
    /// the Name text would therefore not change the binary format.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }

      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
