/*
 * Envelope that pairs a required messageType with five optional payload slots at tags 2 to 6:
 * request, response, command, indication and serverNotify. Each slot is null unless set, and null
 * slots are not written, so only the filled payloads take up bytes. The class itself does not
 * check that messageType matches the slot that is filled.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"GameMessage")]
  public class GameMessage : IExtensible
  {
    /// <summary>
    /// Required enum written as an integer varint, so even a value of zero is always present on the
    /// wire.
    /// </summary>
    private MessageType _messageType;
    [ProtoMember(1, IsRequired = true, Name=@"messageType", DataFormat = DataFormat.TwosComplement)]
    public MessageType messageType
    {
      get { return _messageType; }
      set { _messageType = value; }
    }
    private Request _request = null;
    [ProtoMember(2, IsRequired = false, Name=@"request", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Request request
    {
      get { return _request; }
      set { _request = value; }
    }
    private Response _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Response response
    {
      get { return _response; }
      set { _response = value; }
    }
    private Command _command = null;
    [ProtoMember(4, IsRequired = false, Name=@"command", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Command command
    {
      get { return _command; }
      set { _command = value; }
    }
    private Indication _indication = null;
    [ProtoMember(5, IsRequired = false, Name=@"indication", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Indication indication
    {
      get { return _indication; }
      set { _indication = value; }
    }
    private ServerNotify _serverNotify = null;
    [ProtoMember(6, IsRequired = false, Name=@"serverNotify", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ServerNotify serverNotify
    {
      get { return _serverNotify; }
      set { _serverNotify = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
