/*
 * Defines a protobuf-net message whose only field is a required string, openId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecruitRewardRequest")]
  public class RecruitRewardRequest : pb::IExtensible {
    private string _openId;
    private pb::IExtension extensionObject;

    /// <summary>
    /// openId is written on every serialization because it is required. With no initializer, it
    /// remains null until set or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"openId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openId {
      get { return _openId; }
      set { _openId = value; }
    }
    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
