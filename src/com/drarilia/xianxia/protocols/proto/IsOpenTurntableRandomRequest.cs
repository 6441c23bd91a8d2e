/*
 * An empty request: its type alone says what is asked. Its only state is the extension store,
 * which preserves unknown fields.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"IsOpenTurntableRandomRequest")]
  public class IsOpenTurntableRandomRequest : pb::IExtensible {
    private pb::IExtension extensionObject;
    public IsOpenTurntableRandomRequest() {}

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
