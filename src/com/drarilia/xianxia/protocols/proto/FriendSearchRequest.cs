/*
 * Request carrying a single search string under tag 2. A field 1 sent by a peer lands in the
 * extension object, and an empty name is not written at all.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"FriendSearchRequest")]
  public class FriendSearchRequest : IExtensible
  {
    private string _name = string.Empty;
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
