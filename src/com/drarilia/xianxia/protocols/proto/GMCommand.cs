/*
 * Wraps one required command string under tag 1. The field has no initializer, so it is null until
 * assigned, and because it is required it is always written once set.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"GMCommand")]
  public class GMCommand : IExtensible
  {
    private string _command;
    [ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = DataFormat.Default)]
    public string command
    {
      get { return _command; }
      set { _command = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
