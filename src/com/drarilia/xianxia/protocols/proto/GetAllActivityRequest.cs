/*
 * Request with no fields of its own. An instance with no extension data serializes to zero bytes,
 * and any fields a peer adds are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"GetAllActivityRequest")]
  public class GetAllActivityRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
