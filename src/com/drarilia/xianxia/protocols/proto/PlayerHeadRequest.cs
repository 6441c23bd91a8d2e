/*
 * Declares a protobuf-net contract whose only state is the extension object, so an instance
 * carries no declared fields and keeps any field it receives as unknown data.
 */
using com.drarilia.xianxia.protocols;
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerHeadRequest")]
  public class PlayerHeadRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
