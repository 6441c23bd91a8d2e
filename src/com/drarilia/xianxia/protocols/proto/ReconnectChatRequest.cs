/*
 * Defines a protobuf-net message with no fields of its own, so its serialized form is empty unless
 * it holds unknown fields kept from an earlier read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReconnectChatRequest")]
  public class ReconnectChatRequest : pb::IExtensible {
    private pb::IExtension extensionObject;
    #region Extensensions
    /// <summary>
    /// Any field present in incoming data lands here, since the class declares none.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
